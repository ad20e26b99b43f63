#!/usr/bin/env bash
# Builds the solution and runs every test project under Mono; the last line it prints is
# "N passed, N failed" (summed over the test assemblies). It exits with dotnet test's code.
# tests/BRARERIX.DbTests needs MariaDB: db/start.sh starts it (or, when it runs, loads the schema).
set -o pipefail
cd "$(dirname "$0")"
db/start.sh || exit 1
# The mail tests send to the local SMTP server (README: Mail) and read what it prints from $SMTP_LOG.
# Start it unless one already answers on 127.0.0.1:2525; stop only the one started here.
answers() { (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; }
mkdir -p run
export SMTP_LOG=${SMTP_LOG:-$PWD/run/smtp.log}
if ! answers; then
    /usr/bin/python3 -u -m aiosmtpd -n -d -l 127.0.0.1:2525 >"$SMTP_LOG" 2>&1 &
    smtp_pid=$!
    trap 'kill $smtp_pid' EXIT
    for i in $(seq 50); do answers && break; sleep 0.1; done
fi
log=$(mktemp)
dotnet test BRARERIX.sln 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
awk '/^ *(Passed|Failed)!/ { for (i = 1; i <= NF; i++) { if ($i == "Passed:") p += $(i + 1); if ($i == "Failed:") f += $(i + 1) } }
     END { printf "%d passed, %d failed\n", p, f }' "$log"
rm -f "$log"
exit $rc
