#!/bin/bash
# Builds every project into bin/ and runs the xunit tests under Mono on a display of its own (Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ObneDex.sln -c Release -nologo -v minimal
export MONO_IOMAP=all
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
displayfile="$(mktemp)"
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$displayfile" >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null; rm -f "$displayfile"' EXIT
for i in $(seq 50); do [ -s "$displayfile" ] && break; sleep 0.2; done
export DISPLAY=":$(head -n1 "$displayfile")"
mono "$runner" bin/Tests.dll -noappdomain -parallel none
