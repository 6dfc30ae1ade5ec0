#!/usr/bin/env bash
# Sourced after setup.sh with the run folder: starts the stand-in server on a free port of
# 127.0.0.1 with the store RUN/www (copied from stubs/server/www when it is missing) and exports
# what points the program at this machine's stand-ins. The server stops when the shell exits.
RUN=$1
mkdir -p "$RUN"
[ -d "$RUN/www" ] || cp -r "$ROOT/stubs/server/www" "$RUN/www"
PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
mono "$ROOT/stubs/server/bin/Release/net48/TelnoVikServer.exe" "$PORT" "$RUN/www" > "$RUN/server.log" 2>&1 &
SERVER_PID=$!
trap 'kill $SERVER_PID 2>/dev/null' EXIT
for _ in $(seq 100); do grep -q listening "$RUN/server.log" && break; sleep 0.1; done
export TELNOVIK_SERVER=http://127.0.0.1:$PORT/
export TELNOVIK_STORE=$RUN/www
export TELNOVIK_URL_LOG=$RUN/urls.log
export TELNOVIK_RUN_LOG=$RUN/runs.log
export MONO_REGISTRY_PATH=$ROOT/stubs/registry
export PATH=$ROOT/stubs/bin:$PATH
# Mono reads the program's backslash paths through libwinpath and opens URLs through liburlopen
# (LD_PRELOAD on mono only; DIR is the folder they were built into).
preload() { echo "$1/liburlopen.so $1/libwinpath.so"; }
# xvfb-run on a display that no X server of this machine holds. xvfb-run -a only sees the lock
# files of this /tmp; servers of other containers on the same network hold abstract sockets
# that it does not see, and after ten such numbers it runs the command on a display of theirs,
# which refuses it ("Could not open display"). The search starts at a random number.
xvfb() {
  local n=$((1000 + RANDOM % 5000))
  while [ -e /tmp/.X$n-lock ] || grep -q "@/tmp/.X11-unix/X$n\$" /proc/net/unix; do n=$((n + 1)); done
  xvfb-run -n $n -a -s "-screen 0 1400x900x24" "$@"
}
