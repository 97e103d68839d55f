#!/usr/bin/env bash
# Builds everything and runs the tests under Mono, with a virtual display for the windows.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/FoldedFormSplitter.Tests.csproj -nologo -v minimal
out=tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$out/xunit.console.exe" "$out/FoldedFormSplitter.Tests.dll" -parallel none -noappdomain
