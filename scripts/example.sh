#!/usr/bin/env bash
# Starts PostgreSQL (unless one answers already) and the library's example host on http://127.0.0.1:5080.
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/postgres.sh
start_postgres
echo "The example host is not written yet."
