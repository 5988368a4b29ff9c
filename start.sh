#!/usr/bin/env bash
# Builds the program and the device server stand-in, starts the stand-in in the background and
# runs the program against it (under Xvfb when there is no display); the stand-in stops when the
# program ends.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/PELSAZA.csproj -nologo -v quiet
dotnet build stubs/SdsDevice/SdsDevice.csproj -nologo -v quiet
mono stubs/SdsDevice/bin/Debug/net48/SdsDevice.exe &
devices=$!
trap 'kill $devices' EXIT
export SDS_LOCAL_IP=127.0.0.1
if [ -z "${DISPLAY:-}" ]; then
    xvfb-run -a -s "-screen 0 1400x900x24" mono src/bin/Debug/net48/PELSAZA.exe "$@"
else
    mono src/bin/Debug/net48/PELSAZA.exe "$@"
fi
