#!/bin/bash
# Stand-in for the serial line to the instrument, a device this machine lacks. Builds ptyfix.so
# (the line's modem-control lines) and DeviceStub (the instrument) when needed, starts the
# instrument behind socat on a pseudo-terminal at $SCNT_PORT, runs the command it is given with
# LD_PRELOAD set, and stops socat when that command ends.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
export SCNT_PORT="${SCNT_PORT:-/tmp/scntmainte-port}"
lib="$here/ptyfix.so"
exe="$here/DeviceStub/bin/Debug/net48/DeviceStub.exe"
[ "$lib" -nt "$here/ptyfix.c" ] || gcc -shared -fPIC -o "$lib" "$here/ptyfix.c" -ldl
[ "$exe" -nt "$here/DeviceStub/Program.cs" ] || dotnet build "$here/DeviceStub" -nologo -v q >/dev/null
socat PTY,link="$SCNT_PORT",raw,echo=0 EXEC:"mono $exe" &
trap "kill $! 2>/dev/null" EXIT
for i in $(seq 100); do [ -e "$SCNT_PORT" ] && break; sleep 0.1; done
# Holding the pty open keeps socat up while the program closes and opens the port again.
exec 3<>"$SCNT_PORT"
LD_PRELOAD="$lib${LD_PRELOAD:+:$LD_PRELOAD}" "$@" 3>&-
