#!/bin/bash
# Builds and runs the tests under Mono; the forms need a display, so they run under xvfb-run.
set -e
cd "$(dirname "$0")/.."
bash tools/setup.sh
export MONO_IOMAP=all
# The program is Swedish: numbers and dates are read and shown in the Swedish culture.
export LANG=sv_SE.UTF-8
xvfb-run -a dotnet test tests/Tests.csproj
