#!/usr/bin/env bash
# Builds the whole solution and runs the tests (net48 under Mono, inside Xvfb for the screens).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build GENOMA.sln -nologo -v q
xvfb-run -a dotnet test tests/GENOMA.Tests/GENOMA.Tests.csproj --no-build -nologo
