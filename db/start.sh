#!/usr/bin/env bash
# Starts MariaDB (Debian's mariadb-server) on 127.0.0.1:3306 without systemd, unless it already
# answers, then creates the user and loads every db/*.sql (each creates its own database and is
# safe to load again). Data, socket, PID and log live in $MARIADB_DIR (default /tmp/brarerix-mariadb).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
D=${MARIADB_DIR:-/tmp/brarerix-mariadb}
sock=$D/mysqld.sock
client=(mariadb --no-defaults -uroot --socket="$sock")
mkdir -p "$D"
if ! mariadb-admin --no-defaults -uroot --socket="$sock" ping >/dev/null 2>&1; then
  if [ ! -d "$D/data/mysql" ]; then
    mariadb-install-db --user=root --datadir="$D/data" --auth-root-authentication-method=normal --skip-test-db >"$D/install.log" 2>&1
  fi
  mariadbd --no-defaults --user=root --datadir="$D/data" --socket="$sock" --pid-file="$D/mariadbd.pid" \
    --port=3306 --bind-address=127.0.0.1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS --skip-log-bin >"$D/mariadbd.log" 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --no-defaults -uroot --socket="$sock" ping >/dev/null 2>&1 && break
    sleep 1
  done
  mariadb-admin --no-defaults -uroot --socket="$sock" ping >/dev/null
fi
"${client[@]}" -e "CREATE USER IF NOT EXISTS 'brarerix'@'127.0.0.1' IDENTIFIED VIA mysql_native_password USING PASSWORD('brarerix');
  CREATE USER IF NOT EXISTS 'brarerix'@'localhost' IDENTIFIED VIA mysql_native_password USING PASSWORD('brarerix');"
for f in "$here"/*.sql; do
  [ -e "$f" ] && "${client[@]}" <"$f"
done
echo "MariaDB is up on 127.0.0.1:3306 (socket $sock)"
