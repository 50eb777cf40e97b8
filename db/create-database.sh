#!/bin/bash
# Creates the store database and its local user on this machine's MariaDB (run as root, MariaDB started).
set -e
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS rmsar CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'rmsar'@'127.0.0.1' IDENTIFIED BY 'rmsar';
CREATE USER IF NOT EXISTS 'rmsar'@'localhost' IDENTIFIED BY 'rmsar';
GRANT ALL PRIVILEGES ON rmsar.* TO 'rmsar'@'127.0.0.1';
GRANT ALL PRIVILEGES ON rmsar.* TO 'rmsar'@'localhost';
GRANT ALL PRIVILEGES ON `rmsar\_test%`.* TO 'rmsar'@'127.0.0.1';
GRANT ALL PRIVILEGES ON `rmsar\_test%`.* TO 'rmsar'@'localhost';
FLUSH PRIVILEGES;
SQL
