#!/usr/bin/env bash
# Starts MariaDB on a fresh schema, then builds the library and runs its tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh
dotnet test tests/DataRWDalDrive.Tests
