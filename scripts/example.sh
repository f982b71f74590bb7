#!/usr/bin/env bash
# Starts MariaDB on a fresh schema, then runs the example program.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh
dotnet run --project example
