/* Stand-in for kernel32's GetPrivateProfileString and WritePrivateProfileString, built as libkernel32.so
 * when not on Windows. It reads and writes the INI file for real and takes the Windows path that the
 * program passes (backslashes). Sections and keys are matched without regard to case, as on Windows. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_SIZE 4096

static FILE *open_ini(const char *path, const char *mode)
{
    char *file = strdup(path), *c;
    FILE *f;
    for (c = file; *c; c++)
        if (*c == '\\') *c = '/';
    f = fopen(file, mode);
    free(file);
    return f;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* "[name]" (already trimmed): is it the given section? */
static int section_is(char *line, const char *section)
{
    char *close = strchr(line, ']');
    if (!close) return 0;
    *close = '\0';
    return strcasecmp(trim(line + 1), section) == 0;
}

/* "key = value" (already trimmed): the value when the key is the given one, else NULL. */
static char *value_of(char *line, const char *key)
{
    char *equals = strchr(line, '=');
    if (!equals) return NULL;
    *equals = '\0';
    return strcasecmp(trim(line), key) == 0 ? trim(equals + 1) : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *retVal, int size,
                            const char *filePath)
{
    char line[LINE_SIZE], *value = NULL;
    int in_section = 0, length;
    FILE *f = open_ini(filePath, "r");
    if (f) {
        while (!value && fgets(line, sizeof line, f)) {
            char *t = trim(line);
            if (*t == '[') in_section = section_is(t, section);
            else if (in_section) value = value_of(t, key);
        }
        fclose(f);
    }
    if (!value) value = (char *)(def ? def : "");
    if (size <= 0) return 0;
    length = (int)strlen(value) < size - 1 ? (int)strlen(value) : size - 1;
    memcpy(retVal, value, length);
    retVal[length] = '\0';
    return length;
}

long long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *filePath)
{
    char line[LINE_SIZE], **lines = NULL;
    int count = 0, i, in_section = 0, section_at = -1, key_at = -1, last_at = -1;
    FILE *f = open_ini(filePath, "r");
    if (f) {
        while (fgets(line, sizeof line, f)) {
            char *t;
            lines = realloc(lines, (count + 1) * sizeof *lines);
            lines[count] = strdup(line);
            t = trim(line);
            if (*t == '[') {
                in_section = section_at < 0 && section_is(t, section);
                if (in_section) section_at = last_at = count;
            } else if (in_section && *t) {
                last_at = count;
                if (key_at < 0 && value_of(t, key)) key_at = count;
            }
            count++;
        }
        fclose(f);
    }
    f = open_ini(filePath, "w");
    for (i = 0; f && i < count; i++) {
        size_t length = strlen(lines[i]);
        if (i == key_at) fprintf(f, "%s=%s\n", key, val);
        else fprintf(f, "%s%s", lines[i], length && lines[i][length - 1] == '\n' ? "" : "\n");
        if (i == last_at && key_at < 0) fprintf(f, "%s=%s\n", key, val);
    }
    if (f && section_at < 0) fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    for (i = 0; i < count; i++) free(lines[i]);
    free(lines);
    return f ? fclose(f) == 0 : 0;
}
