#!/usr/bin/env bash
# Builds the example, starts PostgreSQL, makes the example's database (db/schema.sql and
# examples/data.sql) when it is missing, and starts the example (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build examples/Example.csproj -nologo -v q
pg_ctlcluster 15 main start 2>/dev/null || true
su postgres -c "psql -q -c \"do \\\$\\\$ begin if not exists (select from pg_roles where rolname='classbasic') then create role classbasic login password 'classbasic'; end if; end \\\$\\\$\""
if ! su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qw classbasic; then
  su postgres -c "createdb -O classbasic classbasic"
  for f in db/schema.sql examples/data.sql; do PGPASSWORD=classbasic psql -q -v ON_ERROR_STOP=1 -h localhost -U classbasic -d classbasic -f "$f"; done
fi
cd examples/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono Example.exe; else exec xvfb-run -a -s "-screen 0 1280x800x24" mono Example.exe; fi
