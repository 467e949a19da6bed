#!/usr/bin/env bash
# Creates the PostgreSQL role and the two databases that odbc.ini names and loads the ZIP code schema into
# both. Run as root on the machine whose PostgreSQL is running; running it again changes nothing.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
user=lorvilin
password=lorvilin

runuser -u postgres -- createuser "$user" 2>/dev/null || true
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -v user="$user" -v password="$password" <<'SQL'
ALTER ROLE :"user" LOGIN PASSWORD :'password';
SQL
for database in lorvilin lorvilin_training; do
    runuser -u postgres -- createdb -O "$user" "$database" 2>/dev/null || true
    PGPASSWORD=$password PGOPTIONS=--client-min-messages=warning psql -q -v ON_ERROR_STOP=1 -h localhost -U "$user" -d "$database" -f "$here/zipcode.sql"
done
