#!/usr/bin/env bash
# Installs MariaDB if missing, starts it on 127.0.0.1:3306, creates a fresh database
# `shipping` with the user shipping/shipping, and loads schema.sql into it.
# Re-runnable; runs as root with no terminal, e.g. in CI.
# Connection string: Server=127.0.0.1;Port=3306;Database=shipping;User=shipping;Password=shipping
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"

if ! command -v mariadbd >/dev/null 2>&1; then
    apt-get update
    apt-get install -y mariadb-server </dev/null
fi

# Listen on loopback, port 3306 only.
mkdir -p /etc/mysql/mariadb.conf.d
printf '[mysqld]\nbind-address = 127.0.0.1\nport = 3306\n' > /etc/mysql/mariadb.conf.d/99-shipping.cnf

ping_server() { mariadb-admin --protocol=socket ping >/dev/null 2>&1; }

if ! ping_server; then
    service mariadb start </dev/null >/dev/null 2>&1 || true
    if ! ping_server; then
        mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
        nohup mysqld_safe </dev/null >/tmp/shipping-mysqld_safe.log 2>&1 &
    fi
    for _ in $(seq 1 60); do ping_server && break; sleep 1; done
fi
ping_server || { echo "MariaDB did not start" >&2; exit 1; }

mariadb --protocol=socket <<'SQL'
DROP DATABASE IF EXISTS shipping;
CREATE DATABASE shipping CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'shipping'@'localhost' IDENTIFIED BY 'shipping';
CREATE USER IF NOT EXISTS 'shipping'@'%' IDENTIFIED BY 'shipping';
ALTER USER 'shipping'@'localhost' IDENTIFIED BY 'shipping';
ALTER USER 'shipping'@'%' IDENTIFIED BY 'shipping';
GRANT ALL PRIVILEGES ON shipping.* TO 'shipping'@'localhost';
GRANT ALL PRIVILEGES ON shipping.* TO 'shipping'@'%';
FLUSH PRIVILEGES;
SQL

# Load over TCP as the web API's own user, so the connection string is checked too.
mariadb -h 127.0.0.1 -P 3306 -u shipping -pshipping shipping < "$here/schema.sql"
echo "MariaDB ready: database shipping on 127.0.0.1:3306 (user shipping)"
