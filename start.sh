#!/usr/bin/env bash
# Starts the main program here: builds it, starts PostgreSQL (making the database when it is
# absent) and the local stand-ins, then runs PuntoVentas.exe under Mono (under Xvfb when there is
# no display).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
dotnet build 006_PuntoVentas/PuntoVentas.csproj -v q -nologo
dotnet build stubs/SqlServer/TdsListener/TdsListener.csproj -v q -nologo
dotnet build stubs/Smtp/Smtp.csproj -v q -nologo
bash services.sh
export MONO_IOMAP=all LD_LIBRARY_PATH="$root/stubs/win32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
cd 006_PuntoVentas/bin/Debug
if [ -n "${DISPLAY:-}" ]; then
  exec mono PuntoVentas.exe
else
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono PuntoVentas.exe
fi
