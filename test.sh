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
# It takes mail only after STARTTLS, with the certificate in $SMTP_CERT that the tests trust.
export SMTP_CERT=${SMTP_CERT:-$PWD/run/smtp.crt}
[ -f "$SMTP_CERT" ] || openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 \
    -keyout "${SMTP_CERT%.crt}.key" -out "$SMTP_CERT" 2>/dev/null || exit 1
if ! answers; then
    OPENSSL_CONF=tests/smtp_openssl.cnf PYTHONPATH=tests /usr/bin/python3 -u -m aiosmtpd -n -d -l 127.0.0.1:2525 \
        -c smtp_handler.Handler --tlscert "$SMTP_CERT" --tlskey "${SMTP_CERT%.crt}.key" >"$SMTP_LOG" 2>&1 &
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
