#!/usr/bin/env bash
# Builds the program and starts it here: under Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/PELSAZA.csproj -nologo -v quiet
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a -s "-screen 0 1400x900x24" mono src/bin/Debug/net48/PELSAZA.exe "$@"
fi
exec mono src/bin/Debug/net48/PELSAZA.exe "$@"
