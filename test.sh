#!/usr/bin/env bash
# Doinstaluje co chybí (Debian), sestaví celé řešení a spustí všechny testy;
# net48 testy běží pod Mono v xvfb-run. Končí řádkem "N passed, N failed".
set -u
cd "$(dirname "$0")"
chybi=""
for balik in mono-devel libmono-system-windows-forms4.0-cil xvfb xauth fonts-dejavu-core xdg-utils; do
  dpkg -s "$balik" >/dev/null 2>&1 || chybi="$chybi $balik"
done
if [ -n "$chybi" ]; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y $chybi || exit 1
fi
dotnet build Projekty.slnx || { echo "0 passed, 0 failed (build failed)"; exit 1; }
log=$(mktemp)
xvfb-run -a dotnet test Projekty.slnx --no-build 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
rm -f "$log"
echo "$passed passed, $failed failed"
[ "$rc" = 0 ] && [ "$failed" = 0 ] && [ "$passed" -gt 0 ]
