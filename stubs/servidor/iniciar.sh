#!/usr/bin/env bash
# Starts PostgreSQL (Debian's cluster), lays the stand-in's database anew from schema.sql and
# seed.sql, and starts the stand-in web API server on 127.0.0.1 in the background.
set -euo pipefail
cd "$(dirname "$0")"
ini() { python3 -c "import configparser;c=configparser.ConfigParser();c.read('servidor.ini');print(c['$1']['$2'])"; }
db=$(ini postgresql dbname); usr=$(ini postgresql user); pwd=$(ini postgresql password); port=$(ini servidor port)
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$ver main .* online" || pg_ctlcluster "$ver" main start
for i in $(seq 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
su postgres -c "psql -qAt -v ON_ERROR_STOP=1" >/dev/null <<SQL
SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = '$db';
DROP DATABASE IF EXISTS $db;
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = '$usr') THEN CREATE ROLE $usr LOGIN PASSWORD '$pwd'; END IF;
END \$\$;
CREATE DATABASE $db OWNER $usr;
SQL
PGPASSWORD=$pwd psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U "$usr" -d "$db" -f schema.sql -f seed.sql >/dev/null
pkill -f "stubs/servidor/servidor.py" 2>/dev/null || true
nohup /usr/bin/python3 "$PWD/servidor.py" >/tmp/servidor-clever.log 2>&1 &
for i in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null && break; sleep 0.3; done
echo "servidor: http://127.0.0.1:$port/ (log /tmp/servidor-clever.log)"
