#!/usr/bin/env bash
# Starts ZENNOZO on this machine: MariaDB on 127.0.0.1:3306 (the port the login connects to) with
# the database qncs from db/qncs.sql and the demo shop and owner of db/demo.sql, then the program
# under Mono. Log in as admin / 123456. The database stays up afterwards (data in .run/).
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
DATA=$ROOT/.run

need=""
command -v mono >/dev/null || need="$need mono-devel"
command -v mariadbd >/dev/null || need="$need mariadb-server"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

sql() { mariadb --socket="$DATA/mariadb.sock" -uroot "$@"; }
if ! sql -e "select 1" >/dev/null 2>&1; then
  if (exec 3<>/dev/tcp/127.0.0.1/3306) 2>/dev/null; then
    echo "Another server holds 127.0.0.1:3306; stop it first (the login connects to port 3306)." >&2
    exit 1
  fi
  if [ ! -d "$DATA/db" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --no-defaults --datadir="$DATA/db" --user=root --auth-root-authentication-method=normal >"$DATA/install.log" 2>&1
  fi
  mariadbd --no-defaults --datadir="$DATA/db" --user=root --bind-address=127.0.0.1 --port=3306 \
    --socket="$DATA/mariadb.sock" --pid-file="$DATA/mariadb.pid" --lower_case_table_names=1 \
    --character-set-server=utf8 --collation-server=utf8_general_ci >"$DATA/server.log" 2>&1 &
  for i in $(seq 60); do sql -e "select 1" >/dev/null 2>&1 && break; sleep 1; done
fi
sql -e "CREATE DATABASE IF NOT EXISTS qncs DEFAULT CHARACTER SET utf8; CREATE USER IF NOT EXISTS 'zennozo'@'%' IDENTIFIED BY 'zennozo'; CREATE USER IF NOT EXISTS 'zennozo'@'localhost' IDENTIFIED BY 'zennozo'; GRANT ALL ON qncs.* TO 'zennozo'@'%'; GRANT ALL ON qncs.* TO 'zennozo'@'localhost'; FLUSH PRIVILEGES;"
sql qncs < db/qncs.sql
sql qncs < db/demo.sql

dotnet build ZENNOZO/ZENNOZO.csproj -nologo -v q
cd ZENNOZO/bin/Debug/net48
# The program builds its file paths with backslashes (qnmf.ini, Version\version.txt, ZENNOZO.ini).
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  exec mono ZENNOZO.exe
else
  # No display here: run it on a virtual one.
  exec xvfb-run -a mono ZENNOZO.exe
fi
