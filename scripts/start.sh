#!/usr/bin/env bash
# The start command: sets up the machine and the database, builds and opens the portal under Mono
# (inside Xvfb where no display is set).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/setup.sh"

dotnet build "$root/src/ZALTEREN.csproj" -nologo -v q
cd "$root/src/bin/Debug/net48"
# "Century Gothic" resolves to URW Gothic; amounts show "$" where the locale is C, POSIX or unset.
export FONTCONFIG_FILE="$root/scripts/fonts.conf"
case "${LANG:-C}" in C|C.*|POSIX) export LANG=en_US.UTF-8 ;; esac
if [ -n "${DISPLAY:-}" ]; then
    exec mono ZALTEREN.exe
else
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono ZALTEREN.exe
fi
