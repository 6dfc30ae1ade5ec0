#!/usr/bin/env bash
# Starts TelnoVik with its stand-ins: builds what is needed, starts the stand-in server, and
# runs the program from its folder (under xvfb-run when there is no display).
source "$(dirname "$0")/scripts/setup.sh" || exit 1
source "$ROOT/scripts/standins.sh" "$ROOT/run"
cp "$ROOT/stubs/uninst/bin/Release/net48/uninst.exe" "$APP/"
cd "$APP"
if [ -n "$DISPLAY" ]; then
  LD_PRELOAD="$(preload "$APP")" mono TelnoVik.exe
else
  xvfb env LD_PRELOAD="$(preload "$APP")" mono TelnoVik.exe
fi
