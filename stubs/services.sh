#!/usr/bin/env bash
# Starts what the program talks to on this machine, each only if it is not running yet:
# - the announcement database: a PostgreSQL cluster of its own on 127.0.0.1:5499 (database "duyuru"), loaded
#   with database/schema.sql and the sample rows of stubs/sample-rows.sql when the database is new;
# - the campus stand-in (stubs/campus/campus.py) on 127.0.0.1:8790.
# With --fresh the database is made anew from the schema and the sample rows.
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$stubs")
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
pgdata=${TALDENEX_PGDATA:-/tmp/taldenex-pg}
psql="psql -h 127.0.0.1 -p 5499 -U postgres -q -v ON_ERROR_STOP=1"

if ! su postgres -c "$pgbin/pg_ctl -D $pgdata status" >/dev/null 2>&1; then
    if [ ! -f "$pgdata/PG_VERSION" ]; then
        mkdir -p "$pgdata" && chown postgres "$pgdata"
        su postgres -c "$pgbin/initdb -D $pgdata -A trust -U postgres -E UTF8 --locale=C.UTF-8" >/dev/null
    fi
    su postgres -c "$pgbin/pg_ctl -D $pgdata -o '-p 5499 -k /tmp -c listen_addresses=127.0.0.1' -l $pgdata/server.log -w start" >/dev/null
fi
if [ "$1" = "--fresh" ]; then
    $psql -c 'DROP DATABASE IF EXISTS duyuru WITH (FORCE)'
fi
if ! $psql -d duyuru -c '' 2>/dev/null; then
    $psql -c 'CREATE DATABASE duyuru'
    $psql -d duyuru -f "$root/database/schema.sql" -f "$stubs/sample-rows.sql"
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/8790) 2>/dev/null; then
    nohup python3 "$stubs/campus/campus.py" >/tmp/taldenex-campus.log 2>&1 &
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8790) 2>/dev/null && break; sleep 0.1; done
fi
