#!/usr/bin/env bash
# Stops the DorreLix cloud stand-ins that stubs/cloud/start.sh started (by the process ids it recorded).
set -uo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
run="${CLOUD_RUN_DIR:-$here/.run}"
for name in api azurite; do
    f="$run/$name.pid"
    [ -f "$f" ] || continue
    pid="$(cat "$f")"
    if kill "$pid" 2>/dev/null; then
        for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
        kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null
        echo "cloud stand-in: stopped $name ($pid)" >&2
    fi
    rm -f "$f"
done
