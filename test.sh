#!/usr/bin/env bash
# Builds TelnoVik, its stand-ins and its tests, then runs the tests under Mono inside xvfb-run
# with the same stand-ins as start.sh and a fresh server store. Ends with "N passed, N failed".
source "$(dirname "$0")/scripts/setup.sh" || { echo "0 passed, 1 failed"; exit 1; }
TESTS=$ROOT/tests/TelnoVik.Tests/bin/Release/net48
"$ROOT/stubs/native/build.sh" "$TESTS" || { echo "0 passed, 1 failed"; exit 1; }
cp "$ROOT/stubs/uninst/bin/Release/net48/uninst.exe" "$TESTS/"
RUN=$(mktemp -d)
source "$ROOT/scripts/standins.sh" "$RUN"
XUNIT=$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
xvfb timeout 3600 env LD_PRELOAD="$(preload "$TESTS")" \
  mono --debug "$XUNIT" "$TESTS/TelnoVik.Tests.dll" -noappdomain -parallel none -xml "$RUN/results.xml" "$@" &
TESTS_PID=$!
# Mono can hang at its exit after the last test (a thread left waiting in its web stack): once
# the runner has written the results, it gets 60 s to end.
while kill -0 $TESTS_PID 2>/dev/null; do
  if [ -s "$RUN/results.xml" ]; then
    for _ in $(seq 60); do kill -0 $TESTS_PID 2>/dev/null && sleep 1; done
    pkill -f "$XUNIT $TESTS/TelnoVik.Tests.dll"
  fi
  sleep 1
done
wait $TESTS_PID
passed=$(grep -o 'result="Pass"' "$RUN/results.xml" 2>/dev/null | wc -l)
failed=$(grep -o 'result="Fail"' "$RUN/results.xml" 2>/dev/null | wc -l)
[ -s "$RUN/results.xml" ] || failed=$((failed + 1))
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
