#!/usr/bin/env bash
# Starts DorreLix's cloud stand-ins on 127.0.0.1: Azurite (blob storage, npm package azurite) and cloud_api.py (cloud API + download store).
# Usage: eval "$(stubs/cloud/start.sh)"   -- prints export lines on stdout, progress on stderr.
# Ports: CLOUD_API_PORT (5080) and AZURITE_BLOB_PORT (10000); the program's App.config names 5080.
# State (pids, logs, the API's data folder, Azurite's files) in CLOUD_RUN_DIR (default stubs/cloud/.run),
# made fresh on each start (but for the API key). Already running from the same CLOUD_RUN_DIR: prints the exports again.
# Stop with stubs/cloud/stop.sh.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
api_port="${CLOUD_API_PORT:-5080}"
blob_port="${AZURITE_BLOB_PORT:-10000}"
run="${CLOUD_RUN_DIR:-$here/.run}"
azurite_version=3.35.0

say() { echo "cloud stand-in: $*" >&2; }
alive() { [ -f "$run/$1.pid" ] && kill -0 "$(cat "$run/$1.pid")" 2>/dev/null; }
# True when something answers HTTP at the address (any status counts).
answers() {
    python3 - "$1" <<'PY'
import sys, urllib.request, urllib.error
try:
    urllib.request.urlopen(sys.argv[1], timeout=2).close()
except urllib.error.HTTPError:
    pass
except Exception:
    sys.exit(1)
PY
}
exports() {
    echo "export CLOUD_API_URL=http://127.0.0.1:$api_port/api/"
    echo "export CLOUD_STORE_URL=http://127.0.0.1:$api_port/"
    echo "export CLOUD_DATA=$run/data"
    echo "export AZURITE_BLOB_ENDPOINT=http://127.0.0.1:$blob_port/devstoreaccount1"
}
wait_for() { # name url
    for _ in $(seq 1 60); do
        if answers "$2"; then return 0; fi
        alive "$1" || { say "$1 stopped; its log:"; tail -20 "$run/$1.log" >&2; return 1; }
        sleep 0.5
    done
    say "$1 did not answer at $2"; return 1
}

if alive azurite && alive api && answers "http://127.0.0.1:$api_port/home"; then
    say "already running"
    exports
    exit 0
fi
"$here/stop.sh" >/dev/null 2>&1 || true

for port in "$api_port" "$blob_port"; do
    if answers "http://127.0.0.1:$port/"; then say "port $port is in use by another program"; exit 1; fi
done

if [ ! -x "$here/node_modules/.bin/azurite-blob" ]; then
    say "installing azurite $azurite_version with npm"
    npm install --prefix "$here" --no-save --no-audit --no-fund --loglevel=error "azurite@$azurite_version" >&2
fi

# Fresh data on each start; the API key stays, so a running program's cached key keeps working.
mkdir -p "$run/data"
find "$run/data" -mindepth 1 ! -name apikey.txt -exec rm -rf {} +
rm -rf "$run/azurite"
mkdir -p "$run/azurite"

nohup "$here/node_modules/.bin/azurite-blob" --blobHost 127.0.0.1 --blobPort "$blob_port" \
    --location "$run/azurite" --skipApiVersionCheck --loose --disableTelemetry \
    </dev/null >"$run/azurite.log" 2>&1 &
echo $! >"$run/azurite.pid"
wait_for azurite "http://127.0.0.1:$blob_port/devstoreaccount1?comp=list"

nohup python3 "$here/cloud_api.py" "$api_port" "$run/data" \
    --blob-endpoint "http://127.0.0.1:$blob_port/devstoreaccount1" \
    </dev/null >"$run/api.log" 2>&1 &
echo $! >"$run/api.pid"
wait_for api "http://127.0.0.1:$api_port/home"

say "Azurite on 127.0.0.1:$blob_port, cloud API on http://127.0.0.1:$api_port/api/"
exports
