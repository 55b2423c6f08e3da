#!/bin/bash
# Builds every project of the solution and runs the tests under Mono (inside Xvfb, since tests create forms).
set -e
cd "$(dirname "$0")"
dotnet build AtemschutzVerwaltung.sln -c Release -nologo -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export LANG=de_DE.UTF-8
# the program keeps its data in the user's folder: the tests get a fresh one
export HOME=$(mktemp -d)
set +e
timeout 1800 xvfb-run -a mono "$runner" tests/AtemschutzVerwaltung.Tests/bin/Release/AtemschutzVerwaltung.Tests.dll -noshadow -parallel none | tee /tmp/xunit.out
rc=${PIPESTATUS[0]}
set -e
total=$(grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" /tmp/xunit.out | tail -1)
t=$(echo "$total" | grep -oE "Total: [0-9]+" | grep -oE "[0-9]+"); f=$(echo "$total" | grep -oE "Failed: [0-9]+" | grep -oE "[0-9]+")
e=$(echo "$total" | grep -oE "Errors: [0-9]+" | grep -oE "[0-9]+")
echo "$(( ${t:-0} - ${f:-0} )) passed, $(( ${f:-0} + ${e:-0} )) failed"
exit $rc
