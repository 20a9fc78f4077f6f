#!/bin/sh
# Builds GarvoLor, installs the settings folder into the Personal folder ($HOME under Mono) when
# it is not there yet, and starts the program.
set -e
cd "$(dirname "$0")"
dotnet build src/GarvoLor.csproj -c Release -o build/app -v q -nologo -clp:ErrorsOnly
[ -d "$HOME/myGarvoLor_files" ] || cp -r myGarvoLor_files "$HOME/"
MONO_IOMAP=all exec mono build/app/GarvoLor.exe
