#!/usr/bin/env bash
# Starts Dorrenia Mur (building it first if needed), under xvfb-run where there is no display.
# The program keeps its saved connections and log in the current directory.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
exe="$root/DorreniaMur/bin/Debug/DorreniaMur.exe"
[ -f "$exe" ] || dotnet build "$root/DorreniaMur/DorreNia.csproj" -nologo -v q
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a mono "$exe" "$@"; else exec mono "$exe" "$@"; fi
