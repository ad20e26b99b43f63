#!/usr/bin/env bash
# Runs the example under Mono: starts MariaDB (db/start.sh) if it does not answer, builds, runs.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
mariadb-admin --no-defaults -h127.0.0.1 -ubrarerix -pbrarerix ping >/dev/null 2>&1 || "$root/db/start.sh"
mkdir -p "$root/run"
dotnet build "$root/example/BRARERIX.Example.csproj" -nologo >"$root/run/example-build.log" 2>&1 || { cat "$root/run/example-build.log"; exit 1; }
mono "$root/example/bin/Debug/net48/BRARERIX.Example.exe"
