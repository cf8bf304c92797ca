#!/bin/bash
# Builds the program and the stand-ins, starts the controller stand-in on COM1 in the output
# folder, runs the program there under Mono, and stops the stand-in when the program ends.
# Usage: bash stubs/run.sh [INPUTS as 6 hex digits]
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
make -C "$root/stubs"
dotnet build "$root/src/VELNENIX.csproj"
cd "$root/src/bin/Debug/net48"
rm -f COM1
"$root/stubs/controller" COM1 "${1:-000000}" &
controller=$!
trap 'kill $controller' EXIT
while [ ! -e COM1 ]; do sleep 0.1; done
MONO_IOMAP=all LD_PRELOAD="$root/stubs/libptyline.so" mono VELNENIX.exe
