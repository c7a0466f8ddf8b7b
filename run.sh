#!/bin/bash
# Compila y abre el programa; sin pantalla, bajo Xvfb.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build src/BookerPlus.csproj -v q -nologo
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    exec mono src/bin/Debug/net48/BookerPlus.exe
else
    exec xvfb-run -a mono src/bin/Debug/net48/BookerPlus.exe
fi
