#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (use xvfb-run -a where there is no display).
set -e
cd "$(dirname "$0")"
dotnet build CNCustomsHandbookEntry.sln -v q -nologo
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow "$@"
