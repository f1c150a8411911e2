#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono (Xvfb gives the forms a display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Program.sln -nologo -v q
export MONO_IOMAP=all
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
xvfb-run -a mono "$runner" Program.Tests.dll -parallel none
