#!/usr/bin/env bash
# Builds everything, starts PostgreSQL, makes the test database from db/schema.sql and the
# example's rows, and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -nologo -v q
dotnet build examples/Example.csproj -nologo -v q
pg_ctlcluster 15 main start 2>/dev/null || true
su postgres -c "psql -q -c \"do \\\$\\\$ begin if not exists (select from pg_roles where rolname='classbasic') then create role classbasic login password 'classbasic'; end if; end \\\$\\\$\""
su postgres -c "dropdb --if-exists classbasic_test && createdb -O classbasic classbasic_test"
for f in db/schema.sql examples/data.sql; do PGPASSWORD=classbasic psql -q -v ON_ERROR_STOP=1 -h localhost -U classbasic -d classbasic_test -f "$f"; done
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none | tee /tmp/classbasic-tests.log
status=${PIPESTATUS[0]}
# the plain closing line: N passed, N failed
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' /tmp/classbasic-tests.log |
  { read -r total errors failed skipped && echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"; }
exit "$status"
