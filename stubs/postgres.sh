#!/usr/bin/env bash
# Stand-in for the product's SQL Server: installs (where missing) and starts Debian's PostgreSQL on this
# machine, with the user and database that WORKFLOW_CONNECTION names in README.md (workflow / workflow).
set -euo pipefail
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update && apt-get install -y postgresql
fi
if ! pg_isready -q; then
    # a server that no longer runs can leave its lock files, which block the start when their PID is reused
    rm -f /var/run/postgresql/.s.PGSQL.*.lock /var/lib/postgresql/*/main/postmaster.pid
    service postgresql start
fi
runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q <<'SQL'
SELECT 'CREATE ROLE workflow LOGIN CREATEDB PASSWORD ''workflow''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'workflow')\gexec
SELECT 'CREATE DATABASE workflow OWNER workflow' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'workflow')\gexec
SQL
