#!/usr/bin/env bash
# Builds the whole solution (PelmeNo included) and runs every test; exits non-zero on any failure.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build EnterpriseApplications.slnx -nologo -v q -clp:ErrorsOnly || exit 1
log=$(mktemp)
dotnet test tests/EnterpriseApplications.Tests.csproj --no-build -nologo 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
line=$(grep -E '(Passed|Failed)!' "$log" | tail -1 || true)
failed=$(echo "$line" | sed -nE 's/.*Failed: +([0-9]+).*/\1/p')
passed=$(echo "$line" | sed -nE 's/.*Passed: +([0-9]+).*/\1/p')
echo "${passed:-0} passed, ${failed:-0} failed"
exit $rc
