#!/usr/bin/env bash
# Stops the nginx and mono-fastcgi-server4 that web/start.sh started, by their PIDs. MariaDB is
# left running (db/stop.sh stops it).
run=$(cd "$(dirname "$0")/.." && pwd)/run/web
for name in nginx fastcgi; do
  pid=$(cat "$run/$name.pid" 2>/dev/null) || continue
  kill "$pid" 2>/dev/null && while kill -0 "$pid" 2>/dev/null; do sleep 1; done
  rm -f "$run/$name.pid"
done
echo "The web app is stopped"
