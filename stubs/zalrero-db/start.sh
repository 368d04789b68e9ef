#!/usr/bin/env bash
# Stand-in for the ZalreRo database (SQL Anywhere over ODBC): PostgreSQL 15 on 127.0.0.1:5432 with
# the database "zalrero", reached through psqlODBC as the DSN "ZalreRo" (written to /etc/odbc.ini).
# Loads schema.sql (tables the jobs use) and functions.sql (SQL Anywhere built-ins and the
# database's own sf_* functions), both anew on every start.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
need=""
command -v pg_ctlcluster >/dev/null || need="$need postgresql"
dpkg -s odbc-postgresql >/dev/null 2>&1 || need="$need odbc-postgresql"
command -v odbcinst >/dev/null || need="$need unixodbc"
if [ -n "$need" ]; then
  (apt-get update -qq || true)
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
pg_lsclusters -h | grep -q '^15 *main' || pg_createcluster 15 main >/dev/null
pg_ctlcluster 15 main start 2>/dev/null || true
for i in $(seq 1 50); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 0.2; done
as_pg() { (cd / && su postgres -c "$1"); }
as_pg "psql -q -tAc \"select 1 from pg_roles where rolname='zalrero'\"" | grep -q 1 || as_pg "psql -q -c \"create role zalrero login superuser password 'zalrero'\""
as_pg "psql -q -c 'drop database if exists zalrero'" 
as_pg "psql -q -c 'create database zalrero owner zalrero'"
PGPASSWORD=zalrero psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U zalrero -d zalrero -f "$here/schema.sql" -f "$here/functions.sql"
cat > /etc/odbc.ini <<INI
[ZalreRo]
Description = ZalreRo database stand-in (PostgreSQL)
Driver = PostgreSQL Unicode
Servername = 127.0.0.1
Port = 5432
Database = zalrero
Username = zalrero
Password = zalrero
UseServerSidePrepare = 0
INI
echo "ZalreRo database stand-in on 127.0.0.1:5432, DSN ZalreRo"
