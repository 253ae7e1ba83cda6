#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono; prints "N passed, F failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build DorreLix.slnx -nologo -v:q -clp:NoSummary || exit 1
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# The program keeps its data under LocalApplicationData: give the tests a fresh home.
export HOME="$(mktemp -d)" MONO_IOMAP=all; unset XDG_DATA_HOME
trap 'rm -rf "$HOME"' EXIT
out="$(mono "$runner" tests/DorreLix.Tests/bin/Debug/DorreLix.Tests.dll -noshadow 2>&1)"; rc=$?
echo "$out" | tail -40
line="$(echo "$out" | grep -E 'Total: [0-9]+' | tail -1)"
[ -n "$line" ] || { echo "0 passed, 0 failed (no test run)"; exit 1; }
num() { echo "$line" | grep -oE "$1: [0-9]+" | grep -oE '[0-9]+' || echo 0; }
total=$(num Total); errors=$(num Errors); failed=$(num Failed); skipped=$(num Skipped)
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" = 0 ] && [ "$errors" = 0 ]
