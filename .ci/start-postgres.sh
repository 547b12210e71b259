#!/usr/bin/env bash
# Starts the local PostgreSQL server on 127.0.0.1 when it is not running (installing Debian's
# postgresql package when it is missing) and creates the role and database the program and the
# tests use: role "racs" (password "racs", superuser: see below), database "racs".
# Usage: .ci/start-postgres.sh        (run as root, or as a user allowed to sudo to postgres)
set -euo pipefail
port=5432
if ! command -v pg_lsclusters >/dev/null; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq >/dev/null && apt-get install -y -qq postgresql >/dev/null
fi
as_postgres() { if [ "$(id -un)" = postgres ]; then "$@"; else su postgres -s /bin/sh -c "$(printf '%q ' "$@")"; fi; }
if ! pg_isready -q -h 127.0.0.1 -p $port; then
  read -r ver name < <(pg_lsclusters -h | awk '{print $1, $2; exit}')
  if [ -z "${ver:-}" ]; then
    ver=$(ls /usr/lib/postgresql | sort -n | tail -1); name=main
    pg_createcluster "$ver" "$name" --port $port >/dev/null
  fi
  pg_ctlcluster "$ver" "$name" start || service postgresql start
  for _ in $(seq 1 30); do pg_isready -q -h 127.0.0.1 -p $port && break; sleep 1; done
fi
as_postgres psql -q -p $port -v ON_ERROR_STOP=1 <<'SQL'
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'racs') THEN
    CREATE ROLE racs LOGIN CREATEDB PASSWORD 'racs';
  END IF;
END $$;
-- The tests drop the databases they made; a drop first ends the sessions on the database, and an
-- autovacuum worker's session there can only be ended by a superuser.
ALTER ROLE racs SUPERUSER;
SQL
as_postgres psql -tA -p $port -c "SELECT 1 FROM pg_database WHERE datname = 'racs'" | grep -q 1 \
  || as_postgres createdb -p $port -O racs racs
echo "PostgreSQL ready on 127.0.0.1:$port (database racs, role racs)"
