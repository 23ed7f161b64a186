#!/usr/bin/env bash
# Builds the program and the tests, runs every test under Xvfb, and ends with "tests: N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/SelnoMex.Tests.csproj -nologo -v q || exit 1
# The runner is copied next to the program so that Application.StartupPath finds the files the
# program opens beside its exe (database, skins, bitmaps).
out=tests/bin/Debug/net48
cp -r ~/.nuget/packages/nunit.consolerunner/3.16.3/tools/. "$out/"
export MONO_IOMAP=all SELNOMEX_HOTWIRE_DIR=$(mktemp -d)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$out/nunit3-console.exe" "$out/SelnoMex.Tests.dll" --inprocess --noresult --labels=Off "$@" | tee "$SELNOMEX_HOTWIRE_DIR/tests.log"
status=${PIPESTATUS[0]}
passed=$(grep -oP '^\s*Test Count: .*Passed: \K[0-9]+' "$SELNOMEX_HOTWIRE_DIR/tests.log" | head -1)
failed=$(grep -oP '^\s*Test Count: .*Failed: \K[0-9]+' "$SELNOMEX_HOTWIRE_DIR/tests.log" | head -1)
echo "tests: ${passed:-0} passed, ${failed:-0} failed"
[ "$status" -eq 0 ] && [ "${failed:-1}" -eq 0 ]
