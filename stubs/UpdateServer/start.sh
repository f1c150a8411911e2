#!/usr/bin/env bash
# Stand-in for the update server that LanmeTec asks (Shared_StaticParams' serverUrl, dependentFileServerUrl and
# protocolsUrl, set in SysConfiguration.ini's [Server]): a stock static server (python3 -m http.server) on
# 127.0.0.1:$UPDATE_PORT (default 8765) over a copy of www/ in bin/<port>/www, to which it adds what is built:
#   extra/AutoUpgrade.zip and extra/adb.zip (the stand-in ArgumentsWriter.cs, compiled with mcs under each name),
#   protocols/gv501lg$65277/html/NEWEST.txt and air/v01/ with the protocol XML of device type 8001.
# MT_VERSION (default 1.0.1.0) is the Manage Tool version of the project file's release: 0.0.0.0 is the program's own.
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)"
port="${UPDATE_PORT:-8765}"
build="$dir/bin/$port"
out="$build/www"
rm -rf "$build" && mkdir -p "$build" && cp -r "$dir/www" "$out"
sed -i "s/@MT_VERSION@/${MT_VERSION:-1.0.1.0}/" "$out/projects/gv50xlg series/gv501lg\$26045/8001.xml"
mkdir -p "$out/extra" "$build/AutoUpgrade" "$build/adb"
mcs -nologo -out:"$build/AutoUpgrade/AutoUpgrade.exe" "$dir/ArgumentsWriter.cs"
mcs -nologo -out:"$build/adb/adb.exe" "$dir/ArgumentsWriter.cs"
(cd "$build/AutoUpgrade" && python3 -m zipfile -c "$out/extra/AutoUpgrade.zip" AutoUpgrade.exe)
(cd "$build/adb" && python3 -m zipfile -c "$out/extra/adb.zip" adb.exe)
xml=GV501LG_8001_T01R01_V01.xml
protocols="$out/protocols/gv501lg\$65277"
mkdir -p "$protocols/air/v01"
cp "$dir/../../007_LanmeTec/SystemConfig/$xml" "$protocols/air/v01/"
printf 'V01:%s\r\n' "$xml" > "$protocols/html/NEWEST.txt"
cd "$out"
exec python3 -m http.server --bind 127.0.0.1 "$port"
