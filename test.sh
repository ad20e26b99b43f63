#!/usr/bin/env bash
# Builds the solution and runs every test project under Mono; the last line it prints is
# "N passed, N failed" (summed over the test assemblies). It exits with dotnet test's code.
# tests/BRARERIX.DbTests needs MariaDB: db/start.sh starts it (or, when it runs, loads the schema).
set -o pipefail
cd "$(dirname "$0")"
db/start.sh || exit 1
log=$(mktemp)
dotnet test BRARERIX.sln 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
awk '/^ *(Passed|Failed)!/ { for (i = 1; i <= NF; i++) { if ($i == "Passed:") p += $(i + 1); if ($i == "Failed:") f += $(i + 1) } }
     END { printf "%d passed, %d failed\n", p, f }' "$log"
rm -f "$log"
exit $rc
