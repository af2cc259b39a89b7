#!/usr/bin/env bash
# Starts a MariaDB server on 127.0.0.1 when none answers there, creates the program's database and
# user from the DB settings in App.config (DBDatabase, DBUser, DBPassword) and loads schema.sql
# (idempotent: existing tables and rows are kept). Data directory: $CYNOTRO_DB_DIR, or
# cynotro-mariadb under the temp folder.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
cfg=$here/../App.config
val() { sed -n "s|.*<setting name=\"$1\".*<value>\(.*\)</value>.*|\1|p" "$cfg"; }
db=$(val DBDatabase); user=$(val DBUser); pass=$(val DBPassword)
data=${CYNOTRO_DB_DIR:-${TMPDIR:-/tmp}/cynotro-mariadb}
sock=$data/mariadb.sock
PATH=$PATH:/usr/sbin
if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --datadir="$data" --user="$(id -un)" --auth-root-authentication-method=socket >"$data/install.log" 2>&1
  fi
  mariadbd --datadir="$data" --user="$(id -un)" --bind-address=127.0.0.1 --port=3306 --socket="$sock" \
    --pid-file="$data/mariadb.pid" --log-error="$data/error.log" --skip-log-bin >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
fi
mariadb --socket="$sock" -uroot <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pass';
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$pass';
GRANT ALL PRIVILEGES ON \`$db\`.* TO '$user'@'localhost';
GRANT ALL PRIVILEGES ON \`$db\`.* TO '$user'@'127.0.0.1';
SQL
[ -f "$here/schema.sql" ] && mariadb --socket="$sock" -uroot "$db" < "$here/schema.sql"
echo "MariaDB ready on 127.0.0.1:3306, database $db (socket $sock)"
