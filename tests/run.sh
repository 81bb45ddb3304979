#!/usr/bin/env bash
# Builds the program and the tests, then runs the tests with xunit's console runner under Mono and
# Xvfb. Prints "N passed, N failed"; exits non-zero on a failed build or test.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Tests.csproj -nologo -v q
out=bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$out/"
log=$(mktemp)
set +e
(cd "$out" && MONO_IOMAP=all timeout 1800 xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -nocolor) 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ] && [ "$total" -gt 0 ]
