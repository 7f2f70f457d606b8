#!/usr/bin/env bash
# Builds and starts the program on the display of $DISPLAY.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build -nologo -v q src/Porteiro.csproj -o build/
export MONO_IOMAP=all
# The school's language: dates and numbers as the porter reads them.
export LANG=pt_PT.UTF-8
exec mono build/Porteiro.exe "$@"
