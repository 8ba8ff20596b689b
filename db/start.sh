#!/bin/bash
# Starts PostgreSQL on this machine (installing Debian's package where it is missing) and makes
# a clean database ($ASSET_DB, default "asset") with the schema loaded.
set -e
db=${ASSET_DB:-asset}
export PGOPTIONS="-c client_min_messages=warning"
cd "$(dirname "$0")/.."
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  apt-get update && apt-get install -y postgresql postgresql-contrib
fi
cluster=$(pg_lsclusters -h | head -1)
if [ -z "$cluster" ]; then
  pg_createcluster 15 main
  cluster=$(pg_lsclusters -h | head -1)
fi
set -- $cluster
pg_ctlcluster "$1" "$2" start 2>/dev/null || true
psql_() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
psql_ -c "ALTER USER postgres PASSWORD 'postgres'"
psql_ -c "DROP DATABASE IF EXISTS $db WITH (FORCE)"
psql_ -c "CREATE DATABASE $db"
psql_ -c "ALTER DATABASE $db SET DateStyle = 'ISO, DMY'"
for f in db/*.sql; do
  psql_ -d "$db" < "$f"
done
