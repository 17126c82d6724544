#!/bin/sh
# Starts MariaDB (the stand-in for SQL Server) on 127.0.0.1:3306 in MSSQL mode, with its data in
# $CYTANEX_DB_DIR (default /tmp/cytanex-db, a place the mysql user can reach), and creates the
# database cytanex from db/schema.sql when it is not there yet.
set -e
DIR="${CYTANEX_DB_DIR:-/tmp/cytanex-db}"
if [ ! -d "$DIR/mysql" ]; then
    mkdir -p "$DIR"
    chown mysql:mysql "$DIR" 2>/dev/null || true
    mariadb-install-db --user=mysql --datadir="$DIR" --auth-root-authentication-method=normal >/dev/null
fi
if ! mariadb -uroot -S "$DIR/sock" -e 'select 1' >/dev/null 2>&1; then
    mariadbd --user=mysql --datadir="$DIR" --socket="$DIR/sock" --port=3306 --bind-address=127.0.0.1 --sql-mode=MSSQL >"$DIR/mariadb.log" 2>&1 &
    for i in $(seq 60); do
        mariadb -uroot -S "$DIR/sock" -e 'select 1' >/dev/null 2>&1 && break
        sleep 1
    done
fi
if ! mariadb -uroot -S "$DIR/sock" -e 'use cytanex' >/dev/null 2>&1; then
    mariadb -uroot -S "$DIR/sock" -e "CREATE DATABASE cytanex; CREATE USER IF NOT EXISTS 'cytanex'@'127.0.0.1' IDENTIFIED BY 'cytanex'; GRANT ALL ON cytanex.* TO 'cytanex'@'127.0.0.1';"
    mariadb -uroot -S "$DIR/sock" cytanex < "$(dirname "$0")/schema.sql"
fi
