#!/bin/bash
# Builds the program and starts it under Mono, from its output folder (the working folder holds
# Settings.bin, Network.bin, License.bin, Kunder.bin, Hjälp/ and Forms/). Uses the caller's DISPLAY.
set -e
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build src/Test.csproj
cd src/bin/Debug/net48
MONO_IOMAP=all exec mono Test.exe "$@"
