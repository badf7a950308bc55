#!/usr/bin/env bash
# Creates the three databases, the user the shipped connection strings (src/App.config) name, the
# tables and the smallest seed on the local MariaDB, as root over the socket. Runs again without harm.
#   master:        amadeus       (db/master.sql; one business organisation and the database version)
#   organisation:  amadeus_<n>   (db/organisation.sql; n = organisation number = -(organisation Id))
#   datastore:     datastore     (db/datastore.sql)
set -euo pipefail
cd "$(dirname "$0")"
ORG_ID=-7
ORG_DB="amadeus_$((-ORG_ID))"
DB_USER=quaridex
DB_PASS='Qx7-db-pass'

# The code spells table names in several cases (TableData, Tabledata): names must compare case-insensitively.
if [ "$(mysql -uroot -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
    printf '[mysqld]\nlower_case_table_names=1\n' > /etc/mysql/mariadb.conf.d/99-quaridex.cnf
    echo "db/setup.sh: MariaDB runs with case-sensitive table names; wrote lower_case_table_names=1 to" \
         "/etc/mysql/mariadb.conf.d/99-quaridex.cnf - restart MariaDB, then run db/setup.sh again." >&2
    exit 1
fi

mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS amadeus;
CREATE DATABASE IF NOT EXISTS $ORG_DB;
CREATE DATABASE IF NOT EXISTS datastore;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASS';
ALTER USER '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
ALTER USER '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASS';
GRANT ALL PRIVILEGES ON amadeus.* TO '$DB_USER'@'localhost', '$DB_USER'@'127.0.0.1';
GRANT ALL PRIVILEGES ON \`amadeus\\_%\`.* TO '$DB_USER'@'localhost', '$DB_USER'@'127.0.0.1';
GRANT ALL PRIVILEGES ON datastore.* TO '$DB_USER'@'localhost', '$DB_USER'@'127.0.0.1';
SQL

mysql -uroot amadeus < master.sql
mysql -uroot "$ORG_DB" < organisation.sql
mysql -uroot datastore < datastore.sql

# The start reads the first business organisation (Id below 200, not -3008) and the database version.
mysql -uroot amadeus <<SQL
INSERT IGNORE INTO Organizations (id, organization_id, is_active, number, name, type, business_date, zcount)
    VALUES ($ORG_ID, $ORG_ID, 'Y', $((-ORG_ID)), 'Quaridex', 'BUSINESS', CURDATE(), 1);
INSERT IGNORE INTO Serversettings (id, value) VALUES ('DATABASE_VERSION', '01.04.08');
SQL
mysql -uroot "$ORG_DB" -e "INSERT IGNORE INTO Organizations (id) VALUES ($ORG_ID);"
# Rows the code names by fixed id: payment rows carry article, vat and situation id 0, lines without a sort
# order sort order id 0, and the table reads and the sales upload join them (article name: routine 01.04.08
# makes it NOT NULL); the default price level 1 a booking reads; the
# finance types it books by id (src/enums/FinanceTypes.cs), cash payable as FINANCE 20, the others in
# finance category 0 (reading a bill with its finance types' categories, as FUNCTION 212 does, joins it).
mysql -uroot "$ORG_DB" <<SQL
SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_AUTO_VALUE_ON_ZERO');
INSERT IGNORE INTO Salesarticles (id, organization_id, number, detailcategory_id, priority, name, type) VALUES (0, $ORG_ID, 0, 0, 0, '', 'MAIN');
INSERT IGNORE INTO Vats (id, organization_id, number, factor, vat_rate_type) VALUES (0, $ORG_ID, 0, 0, 0);
INSERT IGNORE INTO Sortorders (id, organization_id, number) VALUES (0, $ORG_ID, 0);
INSERT IGNORE INTO Sites (id, organization_id, number, pricelevel_id) VALUES (0, $ORG_ID, 0, 1);
INSERT IGNORE INTO Pricelevels (id, organization_id, number) VALUES (1, $ORG_ID, 1);
INSERT IGNORE INTO Financecategories (id, organization_id, number, cattype) VALUES (0, $ORG_ID, 0, 'SALES'), (1, $ORG_ID, 1, 'CASH');
INSERT IGNORE INTO Financetypes (id, organization_id, number, name, category_id, exchange_rate, vat_id, is_active, can_drawback, use_mixed_allowed) VALUES
    (1, $ORG_ID, 1, 'Sales', 0, 1000000, 0, NULL, NULL, NULL), (10, $ORG_ID, 10, 'Direct cancellation', 0, 1000000, 0, NULL, NULL, NULL),
    (11, $ORG_ID, 11, 'Cancellation', 0, 1000000, 0, NULL, NULL, NULL), (20, $ORG_ID, 20, 'Cash', 1, 1000000, 0, 'Y', 'Y', 'Y'),
    (21, $ORG_ID, 21, 'Change', 0, 1000000, 0, NULL, NULL, NULL), (22, $ORG_ID, 22, 'Table handover', 0, 1000000, 0, NULL, NULL, NULL),
    (23, $ORG_ID, 23, 'Table takeover', 0, 1000000, 0, NULL, NULL, NULL), (26, $ORG_ID, 26, 'Subtotal', 0, 1000000, 0, NULL, NULL, NULL);
SQL
echo "db/setup.sh: databases amadeus, $ORG_DB, datastore ready (user $DB_USER)"
