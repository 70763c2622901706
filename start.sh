#!/usr/bin/env bash
# Builds FenneLor and starts it (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build src/FenneLor/FenneLor.csproj
if [ -n "$DISPLAY" ]; then
    mono src/FenneLor/bin/Debug/net48/FenneLor.exe
else
    xvfb-run -a mono src/FenneLor/bin/Debug/net48/FenneLor.exe
fi
