#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono (Xvfb gives the forms a display). The server program's
# tests run in a process of their own: Mono's WinForms keeps one X11 driver per process, and the server's window
# thread and the other tests' window threads stall each other there.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Program.sln -nologo -v q
export MONO_IOMAP=all
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
passed=0; failed=0; skipped=0; rc=0
for filter in "-noclass Program.Tests.ServerPlatformTests" "-class Program.Tests.ServerPlatformTests"; do
  for attempt in 1 2; do
    log=$(mktemp)
    set +e
    # The timeout runs inside xvfb-run, so that it reaches mono itself.
    # shellcheck disable=SC2086
    xvfb-run -a timeout -k 30 600 mono "$runner" Program.Tests.dll -parallel none $filter 2>&1 | tee "$log"
    run=${PIPESTATUS[0]}
    set -e
    summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -n 1 || true)
    rm -f "$log"
    # Mono now and then aborts on a native fault (seen in its metadata loader and in fontconfig) or hangs in its crash
    # dumper, before the runner prints its summary: such a batch, killed by a signal or the timeout, runs once more.
    if [ -z "$summary" ] && [ "$run" -ge 124 ] && [ "$attempt" -eq 1 ]; then echo "mono ended with $run before the summary: running ($filter) again"; continue; fi
    break
  done
  # A program that ends the process (Environment.Exit) would end the runner with no summary: count that as a failure.
  if [ -z "$summary" ]; then echo "the test run ($filter) ended without its summary"; rc=1; continue; fi
  read -r total errors f s <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
  passed=$((passed + total - f - s)); failed=$((failed + f)); skipped=$((skipped + s))
  [ "$run" -eq 0 ] || rc=$run
done
echo "$passed passed, $failed failed, $skipped skipped"
exit "$rc"
