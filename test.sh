#!/usr/bin/env bash
# Builds FenneLor and runs all its tests under Xvfb.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build FenneLor.slnx
xvfb-run -a dotnet test FenneLor.slnx --no-build
