#!/usr/bin/env bash
# Setup step for the toolbox's tests and starts, with the stand-in for Microsoft SQL Server (stubs/SqlServer):
# builds it, (re)starts it on a free loopback port with fresh data, loads the accounting host's sample
# database (stubs/Addison/*.sql, in name order, run by SQLite) as database "Addison", and sets in Mono's
# registry HKLM\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations: ZMIS (a folder), Server (127.0.0.1,PORT)
# and Database (Addison). Run as root. Prints the port; it is also written to $STATE/port.
set -euo pipefail
cd "$(dirname "$0")"
STATE=/tmp/toolbox-sqlserver
ZMIS="$HOME/zmis"
mkdir -p "$STATE" "$ZMIS"

if ! dotnet build SqlServer/SqlServer.csproj -c Release -nologo -v quiet >"$STATE/build.log" 2>&1; then
    cat "$STATE/build.log" >&2
    exit 1
fi

# Stop the stand-in started before, if it still runs.
if [ -f "$STATE/pid" ]; then
    ALT=$(cat "$STATE/pid")
    if grep -qs SqlServer.dll "/proc/$ALT/cmdline"; then
        kill "$ALT"
        for _ in $(seq 50); do kill -0 "$ALT" 2>/dev/null || break; sleep 0.1; done
    fi
    rm -f "$STATE/pid" "$STATE/port"
fi

# Fresh data: master is made by the stand-in, Addison from the sample files (empty when there are none).
rm -rf "$STATE/data"
mkdir -p "$STATE/data"
python3 - "$STATE/data/Addison.db" Addison <<'EOF'
import glob, sqlite3, sys
db = sqlite3.connect(sys.argv[1])
for datei in sorted(glob.glob(sys.argv[2] + "/*.sql")):
    with open(datei, encoding="utf-8") as f:
        db.executescript(f.read())
db.commit()
db.close()
EOF

nohup dotnet SqlServer/bin/Release/net10.0/SqlServer.dll 0 "$STATE/data" >"$STATE/log" 2>&1 &
echo $! >"$STATE/pid"
PORT=
for _ in $(seq 100); do
    PORT=$(sed -n 's/^listening on 127\.0\.0\.1,//p' "$STATE/log")
    [ -n "$PORT" ] && (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break
    PORT=
    sleep 0.1
done
if [ -z "$PORT" ]; then
    echo "the SQL Server stand-in did not start:" >&2
    cat "$STATE/log" >&2
    exit 1
fi
echo "$PORT" >"$STATE/port"

# Mono keeps HKEY_LOCAL_MACHINE in /etc/mono/registry/LocalMachine; Registry.SetValue writes it.
cat >"$STATE/registry.cs" <<'EOF'
using Microsoft.Win32;
class Registrierung
{
    static void Main(string[] a)
    {
        const string schluessel = @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\ADDISON\Setup\Destinations";
        Registry.SetValue(schluessel, "ZMIS", a[0]);
        Registry.SetValue(schluessel, "Server", a[1]);
        Registry.SetValue(schluessel, "Database", "Addison");
    }
}
EOF
mcs -nologo -out:"$STATE/registry.exe" "$STATE/registry.cs" >&2
mono "$STATE/registry.exe" "$ZMIS" "127.0.0.1,$PORT"

echo "$PORT"
