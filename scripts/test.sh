#!/usr/bin/env bash
# Restores, builds and runs every test of the solution against a throwaway PostgreSQL 15.
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/postgres.sh
start_postgres
trap stop_postgres EXIT

dotnet restore Dalnotor.sln
dotnet build Dalnotor.sln --no-restore
set +e
dotnet test Dalnotor.sln --no-build 2>&1 | tee /tmp/dalnotor-test.log
status=${PIPESTATUS[0]}
set -e
awk '/(Passed|Failed)! +-/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Failed:") f += $(i+1); if ($i == "Passed:") p += $(i+1) } }
     END { printf "%d passed, %d failed\n", p, f }' /tmp/dalnotor-test.log
exit "$status"
