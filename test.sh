#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono (Xvfb gives the forms a display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Program.sln -nologo -v q
export MONO_IOMAP=all
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
log=$(mktemp)
set +e
xvfb-run -a mono "$runner" Program.Tests.dll -parallel none 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# A program that ends the process (Environment.Exit) would end the runner with no summary: count that as a failure.
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -n 1 || true)
rm -f "$log"
if [ -z "$summary" ]; then echo "the test run ended without its summary"; exit 1; fi
read -r total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
exit "$rc"
