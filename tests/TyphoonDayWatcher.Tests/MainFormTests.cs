/*
 * Covers the main form's settings file, About box, hiding instead of closing, auto-refresh timer,
 * log file and startup registry value. Each test opens the real form through the harness, changes
 * controls it finds by field name, and checks the resulting file, registry value or control state.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalvoVio.AppInfo;
using Microsoft.Win32;
using Xunit;

namespace TyphoonDayWatcher.Tests
{
    public class MainFormTests : FormTest
    {
        [Fact]
        public void LoadWritesDefaultSettingsAndASecondFormReadsBackWhatWasSaved()
        {
            FmTyphoonDayWatcher first = Open();

            Assert.Equal("功能選項", Get<ToolStripMenuItem>(first, "functionToolStripMenuItem").Text);
            Assert.Equal(new[] { "", "地區", "縣市", "狀態" }, Get<ListView>(first, "listView1").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            // The fresh folder has no ini, so loading writes these defaults, in this key order.
            Assert.Equal(new[] { "[Settings]", "ViewLocation=0", "AutoRefresh=3", "UpdateAlert=2", "RecordLog=True",
                "OnScreenTop=False", "StartOnSystemBoot=True", "AutoCheckUpdate=True" }, File.ReadAllLines("TyphoonDayWatcher.ini"));

            Get<ToolStripComboBox>(first, "viewLocationToolStripComboBox").SelectedIndex = 2;
            Get<ToolStripComboBox>(first, "updateAlertToolStripComboBox").SelectedIndex = 5;
            Get<ToolStripMenuItem>(first, "recordLogToolStripMenuItem").Checked = false;
            Get<ToolStripMenuItem>(first, "onScreenTopToolStripMenuItem").Checked = true;
            // Calling WriteSettings directly makes sure the file holds the four changes before the
            // second form reads it.
            Call(first, "WriteSettings");
            FmTyphoonDayWatcher second = Open();

            Assert.Equal(2, Get<ToolStripComboBox>(second, "viewLocationToolStripComboBox").SelectedIndex);
            // Auto refresh was left alone, so index 3 is the default read back from the file.
            Assert.Equal(3, Get<ToolStripComboBox>(second, "autoRefreshToolStripComboBox").SelectedIndex);
            Assert.Equal(5, Get<ToolStripComboBox>(second, "updateAlertToolStripComboBox").SelectedIndex);
            Assert.False(Get<ToolStripMenuItem>(second, "recordLogToolStripMenuItem").Checked);
            // OnScreenTop saved as True shows up as TopMost on the second form.
            Assert.True(second.TopMost);
        }

        [Fact]
        public void AboutShowsNameVersionAndContentKeepsTheClipboardAndHidesALinkWithoutAddress()
        {
            FmTyphoonDayWatcher form = Open();
            string content = null, title = null;
            // PerformClick returns only after the About box closes, so this timer, run by the
            // box's message loop, finds it, copies its title and text, and closes it.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (sender, e) =>
            {
                FmAppInfo shown = Application.OpenForms.OfType<FmAppInfo>().FirstOrDefault();
                if (shown == null) return;
                closer.Stop();
                content = Get<RichTextBox>(shown, "contentRichTextBox").Text;
                title = shown.Text;
                shown.Close();
            };
            closer.Start();
            // Seeded so the check below proves that showing About leaves the user's clipboard text
            // in place.
            Clipboard.SetText("text the user copied");
            Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();

            Assert.Equal("text the user copied", Clipboard.GetText());

            Assert.Contains("TyphoonDayWatcher 颱風假查詢小幫手 (1.0.0.0)", content);
            Assert.Contains(new FmAppInfo().formContent, content);
            Assert.Equal("About", title);

            // An empty lineUrl must hide the line button while the home button stays available.
            FmAppInfo about = new FmAppInfo { appName = "TyphoonDayWatcher", lineUrl = "" };
            about.Show();
            Pump(() => false, 200);
            Assert.False(Get<ToolStripDropDownButton>(about, "lineToolStripDropDownButton").Available);
            Assert.True(Get<ToolStripDropDownButton>(about, "homeToolStripDropDownButton").Available);
            about.Close();
        }

        [Fact]
        public void ShowFormShowsAHiddenFormAndClosingOrEscapeOnlyHidesItButShutdownClosesIt()
        {
            FmTyphoonDayWatcher form = Open();

            // Closing only hides the form: it stays undisposed and the menu can show it again.
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);
            Get<ToolStripMenuItem>(form, "showFormToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);
            Call(form, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.False(form.Visible);
            // A Windows shutdown must not be cancelled, or the form would hold up the session
            // ending.
            FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            Call(form, "OnFormClosing", shutdown);
            Assert.False(shutdown.Cancel);
        }

        [Fact]
        public void AutoRefreshCountsHours()
        {
            FmTyphoonDayWatcher form = Open();
            ToolStripComboBox autoRefresh = Get<ToolStripComboBox>(form, "autoRefreshToolStripComboBox");

            autoRefresh.SelectedIndex = 0;
            // Index 0 turns auto refresh off and leaves no timer at all.
            Assert.Null(Get<Timer>(form, "updateStateTimer"));
            autoRefresh.SelectedItem = "1 hrs";
            Timer timer = Get<Timer>(form, "updateStateTimer");
            // 1 hour is 3600 seconds, 3600 × 1000 = 3600000 ms.
            Assert.Equal(3600000, timer.Interval);
            Assert.True(timer.Enabled);
        }

        [Fact]
        public void RecordLogAppendsADatedLineOnlyWhenCheckedAndDeleteLogRemovesTheFile()
        {
            FmTyphoonDayWatcher form = Open();
            ToolStripMenuItem recordLog = Get<ToolStripMenuItem>(form, "recordLogToolStripMenuItem");
            // Deleting first leaves an empty log, so the count below holds only this test's two
            // entries.
            Get<ToolStripMenuItem>(form, "deleteLogToolStripMenuItem").PerformClick();
            Assert.False(File.Exists("TyphoonDayWatcher.log"));

            Get<ToolStripMenuItem>(form, "refreshToolStripMenuItem").PerformClick();
            WaitForRefresh(form);
            // Index 1 is the 0.1 hour interval; changing it logs the second line.
            Get<ToolStripComboBox>(form, "autoRefreshToolStripComboBox").SelectedIndex = 1;
            Assert.Equal(2, LogLines().Length);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d - Refresh data\.$", LogLines()[0]);
            Assert.EndsWith(" - Convert refresh interval to 0.1 hr", LogLines()[1]);

            // With RecordLog off a refresh writes nothing, so the count stays at two.
            recordLog.Checked = false;
            Get<ToolStripMenuItem>(form, "refreshToolStripMenuItem").PerformClick();
            WaitForRefresh(form);
            Assert.Equal(2, LogLines().Length);

            Get<ToolStripMenuItem>(form, "deleteLogToolStripMenuItem").PerformClick();
            Assert.False(File.Exists("TyphoonDayWatcher.log"));
        }

        [Fact]
        public void StartOnSystemBootWritesAndRemovesTheRunValue()
        {
            FmTyphoonDayWatcher form = Open();
            ToolStripMenuItem startOnBoot = Get<ToolStripMenuItem>(form, "startOnSystemBootToolStripMenuItem");

            // Unchecking must leave no Run value whose name starts with TyphoonDayWatcher.
            startOnBoot.Checked = false;
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
                Assert.DoesNotContain(run.GetValueNames(), name => name.StartsWith("TyphoonDayWatcher"));
            startOnBoot.Checked = true;
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
                Assert.Equal(Application.ExecutablePath, run.GetValue("TyphoonDayWatcher-1.0.0.0"));
        }
    }
}
