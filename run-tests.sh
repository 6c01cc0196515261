#!/usr/bin/env bash
# Builds the solution and runs the tests (under Xvfb, with the database and the local stand-ins).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build PuntoVentas.sln -c Debug
out=$(mktemp)
set +e
xvfb-run -a dotnet test tests/PuntoVentas.Tests/PuntoVentas.Tests.csproj --no-build 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\), Skipped: *\([0-9]*\).*/tests: \2 passed, \1 failed, \3 skipped/p' "$out"
rm -f "$out"
exit $rc
