#!/usr/bin/env bash
# Runs a command beside the stand-ins: Xvfb with openbox when DISPLAY is unset, the device
# stand-in (Device.cs, ID 01) on the pseudo-terminal /dev/ttyUSB0 through socat, and ptyfix.c
# preloaded so that Mono's SerialPort opens it. Ends what it started.
set -eu
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a bash "$0" --openbox "$@"
fi
stubs=$(cd "$(dirname "$0")" && pwd)
out=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; rm -rf "$out"' EXIT
if [ "$1" = --openbox ]; then
  shift
  openbox >/dev/null 2>&1 & pids+=($!)
fi
gcc -shared -fPIC -o "$out/ptyfix.so" "$stubs/ptyfix.c" -ldl
mcs -out:"$out/Device.exe" "$stubs/Device.cs"
socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono $out/Device.exe" & pids+=($!)
while [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
LD_PRELOAD="$out/ptyfix.so" "$@"
