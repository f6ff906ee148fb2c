#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (a virtual display lets tests create forms).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build OBLERIX.slnx -c Release -nologo -v q
export MONO_IOMAP=all
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  Tests/OBLERIX.Tests/bin/Release/net48/OBLERIX.Tests.dll -noshadow -parallel none "$@"
