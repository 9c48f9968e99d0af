#!/usr/bin/env bash
# Starts TyphoonDayWatcher here: Mono under Xvfb (when there is no DISPLAY), with the Windows Run key that
# a fresh Mono registry lacks. Build first with `dotnet build TyphoonDayWatcher.sln`.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
cd "$root/001_TyphoonDayWatcher/src/TyphoonDayWatcher/bin/Debug/net48"
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono TyphoonDayWatcher.exe; else exec xvfb-run -a mono TyphoonDayWatcher.exe; fi
