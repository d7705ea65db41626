#!/bin/sh
# Starts what the program needs on this machine: MariaDB with the schema loaded (db/schema.sql
# changes nothing that is already there).
set -e
service mariadb status >/dev/null 2>&1 || service mariadb start
mysql < "$(dirname "$0")/../db/schema.sql"
