#!/usr/bin/env bash
# Installs MariaDB when missing, starts it, and creates a fresh database "datarwdal" with its user
# and the schema of src/DB/schema.sql. Runs as root; safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! dpkg -s mariadb-server >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start
fi
for i in $(seq 60); do
    mariadb-admin ping >/dev/null 2>&1 && break
    sleep 1
done

mariadb <<'SQL'
DROP DATABASE IF EXISTS datarwdal;
CREATE DATABASE datarwdal CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'datarwdal'@'localhost' IDENTIFIED BY 'datarwdal';
CREATE USER IF NOT EXISTS 'datarwdal'@'127.0.0.1' IDENTIFIED BY 'datarwdal';
GRANT ALL ON datarwdal.* TO 'datarwdal'@'localhost', 'datarwdal'@'127.0.0.1';
SQL
mariadb datarwdal < src/DB/schema.sql
