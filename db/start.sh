#!/usr/bin/env bash
# Starts MariaDB when it is not running and loads schema.sql when the database dbo is missing.
set -e
here=$(cd "$(dirname "$0")" && pwd)
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || service mysql start >/dev/null 2>&1 || {
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
    (mysqld_safe >/dev/null 2>&1 &)
  }
  for i in $(seq 1 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
if [ -z "$(mariadb -N -e "SHOW DATABASES LIKE 'dbo'")" ]; then
  mariadb < "$here/schema.sql"
fi
