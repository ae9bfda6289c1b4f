#!/bin/bash
# Builds the program and starts it under mono, in an Xvfb display when no display is set.
# The update service stand-in (stubs/UpdateService) runs beside it on the port App.config's
# UpdateServiceURL names, offering the program's own version, and ends when the program exits.
# Usage: ./start.sh [project.rrp]
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build RhythmRascal.csproj -v q -nologo
dotnet build stubs/UpdateService/UpdateService.csproj -v q -nologo
args=()
[ $# -gt 0 ] && args=("$(readlink -f "$1")")
port=$(sed -n 's|.*"UpdateServiceURL" value="http://127.0.0.1:\([0-9]*\)/.*|\1|p' App.config)
version=$(sed -n 's|.*<Version>\(.*\)</Version>.*|\1|p' RhythmRascal.csproj)
if [ -n "$port" ]; then
    mono build/bin/UpdateService/UpdateService.exe "$port" "$version" > /dev/null &
    service=$!
    trap 'kill $service 2> /dev/null' EXIT
fi
if [ -z "$DISPLAY" ]; then
    xvfb-run -a -s "-screen 0 1280x1024x24" mono build/bin/RhythmRascal/RhythmRascal.exe "${args[@]}"
else
    mono build/bin/RhythmRascal/RhythmRascal.exe "${args[@]}"
fi
