#!/usr/bin/env bash
# Prepares this machine for the exporter, and is safe to run twice: PostgreSQL from Debian stands in
# for the Clarion application's SQL Server database (role, database, schema and the sample rows of
# stubs/sample-data.sql, as src/App.config names them), and a blank company file for the QuickBooks
# stand-in in stubs/QBXMLRP2Lib is written where App.config points, unless one is there.
set -euo pipefail
cd "$(dirname "$0")/.."

config=src/App.config
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$config"; }
connection=$(sed -n 's/.*connectionString="\([^"]*\)".*/\1/p' "$config")
part() { tr ';' '\n' <<<"$connection" | sed -n "s/^$1=//p"; }
host=$(part Host); port=$(part Port); db=$(part Database); user=$(part Username); password=$(part Password)

if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
pg_lsclusters -h | grep -q "^$version main " || pg_createcluster -p "$port" "$version" main
pg_ctlcluster "$version" main status >/dev/null || pg_ctlcluster "$version" main start

admin() { runuser -u postgres -- psql -p "$port" -v ON_ERROR_STOP=1 -qtA "$@"; }
[ -n "$(admin -c "SELECT 1 FROM pg_roles WHERE rolname = '$user'")" ] ||
  admin -c "CREATE ROLE \"$user\" LOGIN PASSWORD '$password'"
[ -n "$(admin -c "SELECT 1 FROM pg_database WHERE datname = '$db'")" ] ||
  admin -c "CREATE DATABASE \"$db\" OWNER \"$user\""
PGPASSWORD=$password PGOPTIONS="-c client_min_messages=warning" psql -h "$host" -p "$port" -U "$user" -d "$db" -v ON_ERROR_STOP=1 -q \
  -f db/schema.sql -f stubs/sample-data.sql

company=$(setting QBCompanyFile)
mkdir -p "$(dirname "$company")" "$(setting FilePath)"
[ -f "$company" ] || echo '<CompanyFile />' >"$company"
echo "setup: PostgreSQL $version on port $port, database $db; company file $company"
