#!/usr/bin/env bash
# Builds the program, the stand-in and the tests, then runs the tests under mono on a virtual
# screen and prints 'N passed, N failed' last.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
output=$(timeout 600 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none 2>&1)
status=$?
echo "$output"
echo "$output" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' |
    { read -r total errors failed skipped; echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"; }
exit $status
