#!/usr/bin/env bash
# Starts the product grid web app (divTEsting) on http://127.0.0.1:8080 in the background:
# builds it if needed, starts MariaDB (db/start.sh) if it does not answer, then Debian's
# mono-fastcgi-server4 on 127.0.0.1:9000 and nginx-light (web/nginx.conf) in front of it.
# PIDs and logs go to run/web/; web/stop.sh stops both by PID.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/run/web
app=$root/divTEsting
mkdir -p "$run"
if [ -f "$run/nginx.pid" ] && kill -0 "$(cat "$run/nginx.pid")" 2>/dev/null; then
  echo "The web app is already running on http://127.0.0.1:8080/"; exit 0
fi
if [ ! -f "$app/bin/divTEsting.dll" ] || [ -n "$(find "$app/src" "$root/stubs" -newer "$app/bin/divTEsting.dll" -type f -not -path '*/obj/*' -not -path '*/bin/*')" ]; then
  dotnet build "$app/divTEsting.csproj" -v q -nologo
fi
mariadb-admin --no-defaults -h127.0.0.1 -ubrarerix -pbrarerix ping >/dev/null 2>&1 || "$root/db/start.sh"
cd "$app"
fastcgi-mono-server4 --applications=/:"$app" --socket=tcp:127.0.0.1:9000 --printlog --loglevels=Standard >"$run/fastcgi.log" 2>&1 &
echo $! >"$run/fastcgi.pid"
nginx -p "$root/" -c web/nginx.conf -e run/web/nginx-error.log >"$run/nginx.log" 2>&1 &
echo $! >"$run/nginx.pid"
for _ in $(seq 120); do
  curl -sf -o /dev/null http://127.0.0.1:8080/Home/About && { echo "The web app is up on http://127.0.0.1:8080/"; exit 0; }
  sleep 1
done
echo "The web app did not answer; see $run/fastcgi.log and $run/nginx-error.log" >&2; exit 1
