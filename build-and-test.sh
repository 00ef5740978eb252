#!/bin/sh
# Builds every part, the stand-ins in stubs/ and the tests, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build Kit.slnx
export MONO_IOMAP=all
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Tests.dll -noshadow "$@"
