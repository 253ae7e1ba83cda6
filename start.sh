#!/usr/bin/env bash
# Starts DorreLix: builds it if needed, starts the cloud stand-in, places the reporting-software
# check file and runs DorreLix.exe under Mono (on $DISPLAY when set, else on a fresh Xvfb screen).
set -euo pipefail
cd "$(dirname "$0")"
out=001_DorreLixMyFormsScreen/bin/Debug

# Build when nothing is built yet or a source is newer than the last build.
stamp="$out/.start-built"
if [ ! -f "$stamp" ] || [ -n "$(find 00[1-5]_* stubs Directory.Build.props -newer "$stamp" \
        \( -name '*.cs' -o -name '*.csproj' -o -name '*.proj' -o -name '*.props' -o -name '*.resx' \
           -o -name '*.config' -o -name '*.c' -o -name '*.png' -o -name '*.gif' -o -name '*.ico' \) \
        -not -path '*/obj/*' -not -path '*/bin/*' -not -path '*/node_modules/*' -print -quit)" ]; then
    dotnet build 001_DorreLixMyFormsScreen/DorreLix.csproj -nologo -v:q -clp:NoSummary
    touch "$stamp"
fi

# The cloud stand-in (API and Azurite) answers the program's cloud calls. One already running
# from the same CLOUD_RUN_DIR is used and left running; one started here stops with the program.
run_dir="${CLOUD_RUN_DIR:-stubs/cloud/.run}"; was_up=
[ -f "$run_dir/api.pid" ] && kill -0 "$(cat "$run_dir/api.pid")" 2>/dev/null && was_up=1
exports="$(stubs/cloud/start.sh)"; eval "$exports"
[ -n "$was_up" ] || trap "'$PWD/stubs/cloud/stop.sh' >/dev/null" EXIT

# The reporting-software check looks for this Windows path; under Mono it is one file name in the
# working folder. The Crystal stand-in stands there.
cp "$out/CrystalDecisions.CrystalReports.Engine.dll" \
   "$out/C:\\Program Files (x86)\\SAP BusinessObjects\\Crystal Reports for .NET Framework 4.0\\Common\\SAP BusinessObjects Enterprise XI 4.0\\win64_x64\\dotnet\\CrystalDecisions.Data.AdoDotNetInterop.dll"

# The programs the Help menu and the download screens start (notepad, explorer.exe, ...) are the
# launcher stand-in, which records what it was asked to open.
export PATH="$PWD/stubs/launchers:$PATH"

cd "$out"
# The program writes and reads dates as day-month-year (the Indian short date, dd-MM-yyyy) through
# the machine's culture; under the C locale Mono's culture is month-first and those dates fail.
case "${LANG:-C}" in C|C.*|POSIX) export LANG=en_IN.UTF-8 ;; esac
# Mono sounds each message box; with no sound card its player loops for ever at full CPU. There,
# ALSA's default device is its null device (a config file beside the program, read from here).
if [ ! -e /dev/snd ] && [ -z "${ALSA_CONFIG_PATH:-}" ] && [ -f /usr/share/alsa/alsa.conf ]; then
    echo 'pcm.!default { type null }' > alsa-null.conf
    export ALSA_CONFIG_PATH=/usr/share/alsa/alsa.conf:alsa-null.conf
fi
xvfb=(); [ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a -s "-screen 0 1366x768x24")
"${xvfb[@]}" mono DorreLix.exe "$@"
