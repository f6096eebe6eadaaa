#!/bin/bash
# Starts PostgreSQL and (re)creates the database aceptarcomprobante (role gx/gx) from db/schema.sql and db/sample.sql
set -euo pipefail
cd "$(dirname "$0")"
read -r ver cluster status < <(pg_lsclusters -h | awk 'NR==1 {print $1, $2, $4}')
[ "$status" = online ] || pg_ctlcluster "$ver" "$cluster" start
pg_isready -q -h 127.0.0.1 -t 30
sql() { (cd / && runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtAc "$1"); }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'gx'")" = 1 ] || sql "CREATE ROLE gx LOGIN PASSWORD 'gx'"
sql "DROP DATABASE IF EXISTS aceptarcomprobante WITH (FORCE)"
sql "CREATE DATABASE aceptarcomprobante OWNER gx ENCODING 'UTF8' TEMPLATE template0"
PGPASSWORD=gx psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U gx -d aceptarcomprobante -f schema.sql -f sample.sql
echo "database aceptarcomprobante ready"
