#!/usr/bin/env bash
# Starts PostgreSQL (unless one answers already) and the library's example host in environment "Testing"
# on http://127.0.0.1:5080; the library's EnsureCreated path makes the schema.
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/postgres.sh
start_postgres
trap stop_postgres EXIT
ASPNETCORE_ENVIRONMENT=Testing dotnet run --project Dalnotor.Common/example --urls http://127.0.0.1:5080
