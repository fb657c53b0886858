#!/usr/bin/env bash
# Builds everything and runs all tests under Mono: bash tests/run.sh
set -euo pipefail
cd "$(dirname "$0")/.."

bash stubs/setup.sh >/dev/null
dotnet build Toolbox.slnx -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"

# Forms need a display; the settings files go to a fresh Documents folder (Mono: $HOME); the
# programs are German and parse German dates, so they run in de-DE.
if [ -z "${DISPLAY:-}" ]; then
    n=99
    while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
    Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
    xvfb=$!
    trap 'kill $xvfb' EXIT
    export DISPLAY=:$n
    for _ in $(seq 50); do [ -e /tmp/.X11-unix/X$n ] && break; sleep 0.1; done
fi
export HOME="$(mktemp -d)" MONO_IOMAP=all LANG=de_DE.UTF-8

status=0 passed=0 failed=0
out="$(mktemp)"
for dll in tests/*/bin/Release/*.Tests.dll; do
    mono "$runner" "$dll" -noshadow -parallel none | tee "$out" || status=1
    total=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "$out")
    [ -n "$total" ] || { status=1; continue; }
    set -- $total
    passed=$((passed + $1 - $2 - $3)) failed=$((failed + $2 + $3))
done
echo "$passed passed, $failed failed"
exit $status
