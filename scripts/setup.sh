#!/usr/bin/env bash
# Installs what the portal needs on a Debian machine (Mono, Xvfb, MariaDB, the desktop opener xdg-open, the URW Gothic font)
# where it is missing,
# starts MariaDB without systemd and sets up the BRARETEC database.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)

need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v xauth >/dev/null || need="$need xauth"
command -v xdg-open >/dev/null || need="$need xdg-utils"
[ -d /usr/share/fonts/opentype/urw-base35 ] || need="$need fonts-urw-base35"
command -v mariadb >/dev/null && [ -x /usr/sbin/mariadbd ] || need="$need mariadb-server"
if [ -n "$need" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi

mariadb-admin ping >/dev/null 2>&1 || service mariadb start
bash "$root/db/setup.sh" BRARETEC
