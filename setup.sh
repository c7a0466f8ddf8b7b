#!/bin/bash
# Prepara la maquina: instala lo que falte (Mono, Windows Forms, Xvfb, MariaDB),
# arranca MariaDB y crea las bases bookerplus y bookerplus_test con su usuario.
set -e
cd "$(dirname "$0")"
PAQUETES="mono-devel libmono-system-windows-forms4.0-cil libmono-system-windows-forms-datavisualization4.0a-cil xvfb xauth mariadb-server mariadb-client"
FALTAN=""
for p in $PAQUETES; do
    dpkg -s "$p" >/dev/null 2>&1 || FALTAN="$FALTAN $p"
done
if [ -n "$FALTAN" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $FALTAN >/dev/null
fi
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
mysql <<SQL
CREATE USER IF NOT EXISTS 'booker'@'localhost' IDENTIFIED BY 'booker';
CREATE USER IF NOT EXISTS 'booker'@'127.0.0.1' IDENTIFIED BY 'booker';
GRANT ALL PRIVILEGES ON bookerplus.* TO 'booker'@'localhost', 'booker'@'127.0.0.1';
GRANT ALL PRIVILEGES ON \`bookerplus_test%\`.* TO 'booker'@'localhost', 'booker'@'127.0.0.1';
CREATE DATABASE IF NOT EXISTS bookerplus_test;
SQL
if ! mysql -e "USE bookerplus" 2>/dev/null; then
    mysql -e "CREATE DATABASE bookerplus"
    mysql bookerplus < db/schema.sql
fi
