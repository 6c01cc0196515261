#!/usr/bin/env bash
# Builds the solution and runs the tests under Xvfb, with the database and the local stand-ins
# that services.sh starts.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
export MONO_IOMAP=all LD_LIBRARY_PATH="$root/stubs/win32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
dotnet build PuntoVentas.sln -c Debug
bash services.sh
out=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/PuntoVentas.Tests/PuntoVentas.Tests.csproj --no-build 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\), Skipped: *\([0-9]*\).*/tests: \2 passed, \1 failed, \3 skipped/p' "$out"
rm -f "$out"
exit $rc
