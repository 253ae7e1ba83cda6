#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono; prints "N passed, F failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build DorreLix.slnx -nologo -v:q -clp:NoSummary || exit 1
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# The program keeps its data under LocalApplicationData: give the tests a fresh home.
export HOME="$(mktemp -d)"; unset XDG_DATA_HOME
# The cloud stand-in (API and Azurite) answers the program's cloud calls; forms need a display.
# (One already running from the same CLOUD_RUN_DIR is used and left running.)
run_dir="${CLOUD_RUN_DIR:-stubs/cloud/.run}"; was_up=
[ -f "$run_dir/api.pid" ] && kill -0 "$(cat "$run_dir/api.pid")" 2>/dev/null && was_up=1
eval "$(stubs/cloud/start.sh)" || exit 1
trap '[ -n "$was_up" ] || stubs/cloud/stop.sh >/dev/null; rm -rf "$HOME"' EXIT
# Mono sounds each message box a screen shows; with no sound card its player loops for ever at
# full CPU. There, ALSA's default device is its null device (as start.sh sets it).
if [ ! -e /dev/snd ] && [ -z "${ALSA_CONFIG_PATH:-}" ] && [ -f /usr/share/alsa/alsa.conf ]; then
    echo 'pcm.!default { type null }' > "$HOME/alsa-null.conf"
    export ALSA_CONFIG_PATH="/usr/share/alsa/alsa.conf:$HOME/alsa-null.conf"
fi
xvfb=(); [ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a)
out="$("${xvfb[@]}" mono "$runner" tests/DorreLix.Tests/bin/Debug/DorreLix.Tests.dll -noshadow 2>&1)"; rc=$?
echo "$out" | tail -40
line="$(echo "$out" | grep -E 'Total: [0-9]+' | tail -1)"
[ -n "$line" ] || { echo "0 passed, 0 failed (no test run)"; exit 1; }
num() { echo "$line" | grep -oE "$1: [0-9]+" | grep -oE '[0-9]+' || echo 0; }
total=$(num Total); errors=$(num Errors); failed=$(num Failed); skipped=$(num Skipped)
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" = 0 ] && [ "$errors" = 0 ]
