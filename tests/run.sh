#!/usr/bin/env bash
# Builds the solution and runs every test under Mono. Ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build CleverControl.sln -nologo -v q
bash stubs/servidor/iniciar.sh
bash stubs/serie/iniciar-m302.sh
pkill -f stubs/impresora/impresora.py 2>/dev/null || true
(python3 stubs/impresora/impresora.py >/dev/null 2>&1 &)
pkill -f stubs/ftp/ftp.py 2>/dev/null || true
(/usr/bin/python3 stubs/ftp/ftp.py >/tmp/clever-ftp.log 2>&1 &)
pkill -f stubs/servidor/sqlserver.py 2>/dev/null || true
(/usr/bin/python3 stubs/servidor/sqlserver.py >/tmp/clever-sqlserver.log 2>&1 &)
for p in 21 1433; do
    for i in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/$p) 2>/dev/null && break; sleep 0.3; done
done
# The programs' windows need an X display: a private Xvfb when none is set.
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    export DISPLAY=:97
    sleep 1
fi
out=$(mktemp)
set +e
LD_PRELOAD=/tmp/clever_pty_ioctl.so mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/CleverControl.Tests.dll -noshadow "$@" | tee "$out"
set -e
total=$(grep -oP 'Total: \K[0-9]+' "$out" | tail -1)
failed=$(grep -oP 'Failed: \K[0-9]+' "$out" | tail -1)
errors=$(grep -oP 'Errors: \K[0-9]+' "$out" | tail -1)
skipped=$(grep -oP 'Skipped: \K[0-9]+' "$out" | tail -1)
rm -f "$out"
: "${total:=0}" "${failed:=0}" "${errors:=0}" "${skipped:=0}"
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
