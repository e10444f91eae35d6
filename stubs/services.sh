#!/bin/bash
# Starts what the program talks to on this machine: MariaDB with the NorleRio schema, the SQL Server
# stand-in, the integration service stand-in, the dealer-info service stand-in, and CUPS with a PDF
# printer (cups-pdf, writing to ~/PDF) as the default printer.
#   stubs/services.sh        start what is not running; load the schema only into an empty database
#   stubs/services.sh fresh  the same, but load the schema anew into an emptied database
set -e
cd "$(dirname "$0")/.."
mkdir -p /tmp/norlerio

if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null || (mysqld_safe >/tmp/norlerio/mariadb.log 2>&1 &)
  for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE USER IF NOT EXISTS 'norlerio'@'localhost' IDENTIFIED BY 'norlerio';
          CREATE USER IF NOT EXISTS 'norlerio'@'127.0.0.1' IDENTIFIED BY 'norlerio';
          GRANT ALL ON NorleRio.* TO 'norlerio'@'localhost'; GRANT ALL ON NorleRio.* TO 'norlerio'@'127.0.0.1';"
[ "$1" = fresh ] && mysql -e "DROP DATABASE IF EXISTS NorleRio"
mysql -e "CREATE DATABASE IF NOT EXISTS NorleRio"
if [ "$(mysql -N -e "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA='NorleRio'")" = 0 ]; then
  mysql NorleRio < database/NorleRio.sql
fi

lpstat -r 2>/dev/null | grep -q "is running" || { service cups start >/dev/null; sleep 1; }
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
  lpadmin -d PDF
fi

# start NAME PORT EXE: runs a stand-in under Mono unless something already listens on its port.
start() {
  if ! (exec 3<>/dev/tcp/localhost/$2) 2>/dev/null; then
    (cd "$(dirname "$3")" && exec nohup mono "$(basename "$3")" </dev/null >/tmp/norlerio/$1.log 2>&1 &)
    for i in $(seq 60); do (exec 3<>/dev/tcp/localhost/$2) 2>/dev/null && return; sleep 0.5; done
    echo "$1 did not start; see /tmp/norlerio/$1.log" >&2; exit 1
  fi
}
start SqlServer 1433 stubs/SqlServer/bin/Debug/SqlServerStandIn.exe
start DealerInfoService 7801 stubs/DealerInfoService/bin/Debug/DealerInfoService.exe
start IntegrationService 7800 stubs/IntegrationService/bin/Debug/IntegrationService.exe
