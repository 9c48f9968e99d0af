#!/usr/bin/env bash
# Starts TyphoonDayWatcher here: Mono under Xvfb (when there is no DISPLAY), with the Windows Run key that a fresh
# Mono registry lacks, and stubs/www served on 127.0.0.1:$PORT as the typhoon-day page and the update server.
# Build first with `dotnet build TyphoonDayWatcher.sln`.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
port=${PORT:-8000}
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
python3 -m http.server "$port" --bind 127.0.0.1 --directory "$root/stubs/www" >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
export TYPHOON_DAY_INFO=http://127.0.0.1:$port/typh/daily/nds.html APPS_SERVER=http://127.0.0.1:$port MONO_IOMAP=all
cd "$root/TyphoonDayWatcher/bin/Debug/net48"
if [ -n "${DISPLAY:-}" ]; then mono TyphoonDayWatcher.exe; else xvfb-run -a mono TyphoonDayWatcher.exe; fi
