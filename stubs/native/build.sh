#!/bin/sh
# Builds the native stand-ins into OUTDIR:
#   libwinpath.so  - Windows path handling (LD_PRELOAD into mono)
#   libwinmm.so    - winmm.dll sound output (found by Mono beside the .exe)
#   liburlopen.so  - URL associations: Process.Start(url) runs xdg-open (LD_PRELOAD)
#   libmsacm32.so  - msacm32.dll MP3 codec (found by Mono beside the .exe),
#                    plus libMsacm32.so -> libmsacm32.so, because NAudio names
#                    the library "Msacm32.dll" and Mono's lookup is case-sensitive.
# Installs gcc and libmpg123-dev with apt-get when they are missing.
# Quiet on success; rebuilds only what is out of date.
# Usage: build.sh OUTDIR
set -eu

if [ $# -ne 1 ] || [ -z "$1" ]; then
    echo "usage: $0 OUTDIR" >&2
    exit 2
fi
src=$(cd "$(dirname "$0")" && pwd)
out=$1
mkdir -p "$out"
log=$(mktemp)
trap 'rm -f "$log"' EXIT

# Runs a command quietly; shows its output and fails when it fails.
quiet() {
    if ! "$@" >"$log" 2>&1; then
        cat "$log" >&2
        echo "build.sh: failed: $*" >&2
        exit 1
    fi
}

apt_install() {
    sudo=
    [ "$(id -u)" -eq 0 ] || sudo=sudo
    export DEBIAN_FRONTEND=noninteractive
    if ! $sudo apt-get install -y -q "$@" >"$log" 2>&1; then
        quiet $sudo apt-get update -q
        quiet $sudo apt-get install -y -q "$@"
    fi
}

compiles() {
    printf '#include <%s>\nint main(void) { return 0; }\n' "$1" |
        gcc -x c -o /dev/null - $2 >/dev/null 2>&1
}

command -v gcc >/dev/null 2>&1 && compiles stdio.h "" || apt_install gcc libc6-dev
compiles mpg123.h -lmpg123 || apt_install libmpg123-dev

# build NAME LIBS: stubs/native/NAME.c -> OUTDIR/libNAME.so when out of date.
build() {
    c=$src/$1.c
    so=$out/lib$1.so
    if [ -f "$so" ] && [ ! "$c" -nt "$so" ] && [ ! "$src/build.sh" -nt "$so" ]; then
        return
    fi
    quiet gcc -shared -fPIC -O2 -o "$so.tmp" "$c" $2
    mv -f "$so.tmp" "$so"
}

build winpath "-ldl"
build winmm "-lpthread -ldl"
build msacm32 "-lmpg123"
build urlopen "-ldl"
if [ "$(readlink "$out/libMsacm32.so" 2>/dev/null)" != libmsacm32.so ]; then
    ln -sfn libmsacm32.so "$out/libMsacm32.so"
fi
