#!/usr/bin/env bash
# The test command: sets up the machine and a fresh test database, builds, and runs the xunit tests
# under Mono inside Xvfb. Ends non-zero when a test fails.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/setup.sh"
mariadb -u root -e "DROP DATABASE IF EXISTS BRARETEC_TEST"
bash "$root/db/setup.sh" BRARETEC_TEST

dotnet build "$root/tests/ZALTEREN.Tests/ZALTEREN.Tests.csproj" -nologo -v q
runner="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd "$root/tests/ZALTEREN.Tests/bin/Debug/net48"
status=0
xvfb-run -a mono "$runner" ZALTEREN.Tests.dll -parallel none | tee xunit.log || status=$?
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' xunit.log |
    while read -r total errors failed skipped; do echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"; done
exit $status
