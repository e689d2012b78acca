#!/usr/bin/env bash
# Builds every part, starts the local services the tests talk to, runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build AlbeLor.slnx
tools/start-services.sh
xvfb-run -a dotnet test tests/AlbeLor.Tests --no-build
