#!/usr/bin/env bash
# Stops the MariaDB that db/start.sh started, by its PID.
D=${MARIADB_DIR:-/tmp/brarerix-mariadb}
pid=$(cat "$D/mariadbd.pid" 2>/dev/null) || { echo "MariaDB is not running"; exit 0; }
kill "$pid" 2>/dev/null
while kill -0 "$pid" 2>/dev/null; do sleep 1; done
echo "MariaDB stopped"
