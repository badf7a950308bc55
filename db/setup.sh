#!/usr/bin/env bash
# Creates the databases on the local MariaDB (root over the socket). The schema follows with the data issue.
set -euo pipefail
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS quaridex_master;
SQL
