#!/bin/bash
# Builds every project into bin/ and runs the xunit tests under Mono with an Xvfb display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ObneDex.sln -c Release -nologo -v minimal
export MONO_IOMAP=all
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" bin/Tests.dll -noappdomain -parallel none
