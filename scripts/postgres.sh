#!/usr/bin/env bash
# PostgreSQL stands in for the SQL Server that the code's connection string names. This installs it
# from Debian's packages when missing, starts its cluster and sets the password that
# src/appsettings.json uses. Run as root.
set -e
if ! ls /etc/postgresql/*/main >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /etc/postgresql | sort -n | tail -n 1)
pg_ctlcluster "$version" main status >/dev/null || pg_ctlcluster "$version" main start
runuser -u postgres -- psql -q -c "ALTER USER postgres PASSWORD 'postgres'"
