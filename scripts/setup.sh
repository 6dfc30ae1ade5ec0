#!/usr/bin/env bash
# Sourced by start.sh and test.sh: installs what is missing (Debian's mono-complete, xvfb and
# faketime, which moves a test's clocks on;
# stubs/native/build.sh installs gcc and libmpg123), builds the solution and the native stand-ins.
# Sets ROOT (the checkout) and APP (the program's folder).
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
APP=$ROOT/src/bin/Release/net48
missing=()
command -v mono >/dev/null || missing+=(mono-complete)
command -v xvfb-run >/dev/null || missing+=(xvfb xauth)
# libfaketime moves the clock of the tests' child processes (a played session).
ls /usr/lib/*/faketime/libfaketime.so.1 >/dev/null 2>&1 || missing+=(libfaketime)
if [ ${#missing[@]} -gt 0 ]; then
  sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update -qq && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq "${missing[@]}" >/dev/null || return 1
fi
dotnet build "$ROOT/TelnoVik.sln" -c Release -nologo -v q -clp:ErrorsOnly || return 1
"$ROOT/stubs/native/build.sh" "$APP" || return 1
