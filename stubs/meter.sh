#!/usr/bin/env bash
# Stand-in for the meter on a serial line: runs COMMAND... with the stand-in meter (Meter.cs) at the far
# end of a pseudo-terminal made by socat at $METER_PORT (default /tmp/ttyMeter), and the modem-line shim
# (modemlines.c) preloaded so that Mono's SerialPort can open that pty. Exits with COMMAND's status.
set -u
here=$(cd "$(dirname "$0")" && pwd)
out=$here/bin
mkdir -p "$out"
[ "$out/modemlines.so" -nt "$here/modemlines.c" ] || gcc -shared -fPIC -o "$out/modemlines.so" "$here/modemlines.c" -ldl || exit 1
[ "$out/Meter.exe" -nt "$here/Meter.cs" ] || mcs -out:"$out/Meter.exe" "$here/Meter.cs" || exit 1

export METER_PORT=${METER_PORT:-/tmp/ttyMeter}
socat pty,link="$METER_PORT",raw,echo=0 EXEC:"mono $out/Meter.exe" &
socat_pid=$!
for i in $(seq 100); do [ -e "$METER_PORT" ] && break; sleep 0.1; done
# socat ends when the last holder of the pty closes it: hold it open, so the port can be opened again.
exec 3<>"$METER_PORT" || { kill $socat_pid; exit 1; }

LD_PRELOAD=$out/modemlines.so "$@"
status=$?
exec 3<&-
kill $socat_pid 2>/dev/null
wait $socat_pid 2>/dev/null
exit $status
