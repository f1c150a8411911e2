#!/usr/bin/env bash
# Starts the stand-in tracking device (Device.exe): socat makes a pseudo-terminal pair, the program's end is linked
# at $DEVICE_PORT (default /dev/ttyUSB9, a name Mono's SerialPort.GetPortNames lists; /dev needs root) and the
# simulator runs on the other end. Arguments go to the simulator (--type --protocol --root --version --password
# --imei --firmware). It also writes bin/mono-pty.config: this Mono's SerialPort.Open fails on a pseudo-terminal
# (it sets DTR/RTS, which a pty has not), so programs that open the port run with MONO_CONFIG set to that file,
# which is the system Mono config with that one call (set_signal) mapped to a call that cannot fail.
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)"
port="${DEVICE_PORT:-/dev/ttyUSB9}"
end="${DEVICE_END:-/tmp/device-end}"
exe="$dir/bin/Debug/net48/Device.exe"
[ -f "$exe" ] || dotnet build "$dir/Device.csproj" -nologo -v q
if [ -e "$port" ] && [ ! -L "$port" ]; then echo "$port exists and is not a link" >&2; exit 1; fi

mkdir -p "$dir/bin"
sed 's#^\(\s*<dllmap dll="MonoPosixHelper".*\)$#\t<dllmap dll="MonoPosixHelper" os="!windows">\n\t\t<dllentry dll="libc.so.6" name="set_signal" target="getpid"/>\n\t</dllmap>\n\1#' \
  /etc/mono/config > "$dir/bin/mono-pty.config"
grep -q set_signal "$dir/bin/mono-pty.config" || echo "warning: no MonoPosixHelper map in /etc/mono/config" >&2

rm -f "$port" "$end"
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$end" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$end" ] && break; sleep 0.1; done
echo "device port: $port  (programs: export MONO_CONFIG=$dir/bin/mono-pty.config)"
mono "$exe" --port "$end" "$@" &
device_pid=$!
trap 'kill $socat_pid $device_pid 2>/dev/null' EXIT INT TERM
wait $device_pid
