#!/usr/bin/env bash
# Builds everything and runs the test suite under mono on a virtual X display.
# Ends with a line "N passed, N failed"; exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Pelroto.sln -nologo -v q 2>&1 | grep -E 'error|warning MSB|Build succeeded|FAILED' | sort -u
[ "${PIPESTATUS[0]}" -eq 0 ] || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
pkgs=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$pkgs/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p tests/out
timeout 3000 xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" tests/Pelroto.Tests/bin/Debug/net48/Pelroto.Tests.dll \
    -parallel none -noshadow -verbose 2>&1 | tee tests/out/xunit.log
summary=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' tests/out/xunit.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ]
