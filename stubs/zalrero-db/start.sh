#!/usr/bin/env bash
# Stand-in for the ZalreRo database (SQL Anywhere over ODBC): PostgreSQL 15 on 127.0.0.1:5432 with
# the database "zalrero", behind proxy.py on 127.0.0.1:${ZALRERO_PROXY_PORT:-5433}, which takes the
# given SQL as SQL Anywhere does; psqlODBC reaches the proxy as the DSN "ZalreRo" (written to
# /etc/odbc.ini). Loads schema.sql (tables the jobs use) and functions.sql (SQL Anywhere built-ins
# and the database's own sf_* functions), both anew on every start. PelmeNo's own log-in,
# zalrero_app_user, is let in without a password check (the passwords its code passes are placeholders).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${ZALRERO_PROXY_PORT:-5433}
need=""
command -v pg_ctlcluster >/dev/null || need="$need postgresql"
dpkg -s odbc-postgresql >/dev/null 2>&1 || need="$need odbc-postgresql"
command -v odbcinst >/dev/null || need="$need unixodbc"
if [ -n "$need" ]; then
  (apt-get update -qq || true)
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
pg_lsclusters -h | grep -q '^15 *main' || pg_createcluster 15 main >/dev/null
hba=/etc/postgresql/15/main/pg_hba.conf
grep -q zalrero_app_user $hba || sed -i '1i host zalrero zalrero_app_user 127.0.0.1/32 trust' $hba
pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main reload
for i in $(seq 1 50); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 0.2; done
as_pg() { (cd / && su postgres -c "$1"); }
as_pg "psql -q -tAc \"select 1 from pg_roles where rolname='zalrero'\"" | grep -q 1 || as_pg "psql -q -c \"create role zalrero login superuser password 'zalrero'\""
as_pg "psql -q -tAc \"select 1 from pg_roles where rolname='zalrero_app_user'\"" | grep -q 1 || as_pg "psql -q -c 'create role zalrero_app_user login in role zalrero'"
as_pg "psql -q -c 'drop database if exists zalrero with (force)'"
as_pg "psql -q -c 'create database zalrero owner zalrero'"
# SQL Anywhere reads a backslash in a string literal as an escape (\\ is one backslash).
as_pg "psql -q -c 'alter database zalrero set standard_conforming_strings = off'"
PGPASSWORD=zalrero psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U zalrero -d zalrero -f "$here/schema.sql" -f "$here/functions.sql"
cat > /etc/odbc.ini <<INI
[ZalreRo]
Description = ZalreRo database stand-in (PostgreSQL)
Driver = PostgreSQL Unicode
Servername = 127.0.0.1
Port = $port
Database = zalrero
Username = zalrero
Password = zalrero
UseServerSidePrepare = 0
INI
mkdir -p /tmp/zalrero-db
pkill -f "zalrero-db/proxy.py" && sleep 0.3 || true
nohup /usr/bin/python3 "$here/proxy.py" "$port" 5432 "$here/schema.sql" "$here/functions.sql" >/tmp/zalrero-db/proxy.log 2>&1 &
for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
echo "ZalreRo database stand-in on 127.0.0.1:5432 behind the SQL proxy on 127.0.0.1:$port, DSN ZalreRo"
