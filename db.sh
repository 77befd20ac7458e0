#!/usr/bin/env bash
# Makes (once) and starts the PostgreSQL cluster that stands in for SQL Server, on the port that
# App.config names, then creates the database afresh and loads the schema.
set -euo pipefail
cd "$(dirname "$0")"
PORT=5433 DB=VelriRex DATA=${TAXI_PGDATA:-/var/tmp/taxi-pgdata}
BIN=/usr/lib/postgresql/15/bin
if [ ! -s "$DATA/PG_VERSION" ]; then
  mkdir -p "$DATA" && chown postgres "$DATA"
  runuser -u postgres -- "$BIN/initdb" -D "$DATA" -A trust -U postgres >/dev/null
fi
if ! runuser -u postgres -- "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
  runuser -u postgres -- "$BIN/pg_ctl" -D "$DATA" -l "$DATA/server.log" -w \
    -o "-p $PORT -k /tmp -c listen_addresses=127.0.0.1" start >/dev/null
fi
PSQL="psql -h 127.0.0.1 -p $PORT -U postgres -v ON_ERROR_STOP=1 -q"
$PSQL -d postgres -c "DROP DATABASE IF EXISTS \"$DB\" WITH (FORCE)" -c "CREATE DATABASE \"$DB\""
$PSQL -d "$DB" -f TaxiServiceNS/Schema.sql
