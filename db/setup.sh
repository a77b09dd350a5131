#!/usr/bin/env bash
# Creates the database named by $1 (BRARETEC when none is named), the user portal_user with the
# password of src/App.config, and loads db/schema.sql into it. It can run again without harm.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=${1:-BRARETEC}
password=$(sed -n 's/.*password=\([^";]*\).*/\1/p' "$here/../src/App.config")

mariadb -u root <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\`;
CREATE USER IF NOT EXISTS 'portal_user'@'localhost' IDENTIFIED BY '$password';
CREATE USER IF NOT EXISTS 'portal_user'@'127.0.0.1' IDENTIFIED BY '$password';
GRANT ALL PRIVILEGES ON \`$db\`.* TO 'portal_user'@'localhost';
GRANT ALL PRIVILEGES ON \`$db\`.* TO 'portal_user'@'127.0.0.1';
SQL
mariadb -u root "$db" < "$here/schema.sql"
echo "Database $db is ready."
