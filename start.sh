#!/bin/bash
# Builds the program and starts it under mono, in an Xvfb display when no display is set.
# Usage: ./start.sh [project.rrp]
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build RhythmRascal.csproj -v q -nologo
args=()
[ $# -gt 0 ] && args=("$(readlink -f "$1")")
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono build/bin/RhythmRascal/RhythmRascal.exe "${args[@]}"
fi
exec mono build/bin/RhythmRascal/RhythmRascal.exe "${args[@]}"
