#!/bin/bash
# Builds the program and starts it under Mono, from its output folder (the working folder holds
# Settings.bin, Network.bin, License.bin, Kunder.bin, Hjälp/ and Forms/). Uses the caller's DISPLAY.
# It runs in the Swedish culture, as on the Swedish Windows it was written for.
set -e
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build src/Test.csproj
cd src/bin/Debug/net48
LANG=sv_SE.UTF-8 MONO_IOMAP=all exec mono Test.exe "$@"
