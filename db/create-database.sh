#!/usr/bin/env bash
# Creates Miming's databases and their user on the running MariaDB, through root's socket.
# Safe to run again. "miming" is the program's database, "miming_test" the tests'.
set -e
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS miming;
CREATE DATABASE IF NOT EXISTS miming_test;
CREATE USER IF NOT EXISTS 'miming'@'localhost' IDENTIFIED BY 'miming';
GRANT ALL PRIVILEGES ON miming.* TO 'miming'@'localhost';
GRANT ALL PRIVILEGES ON miming_test.* TO 'miming'@'localhost';
SQL
