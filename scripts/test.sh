#!/usr/bin/env bash
# Installs what is missing, builds, starts the stack (scripts/start.sh), runs the tests against it and stops what it started.
set -uo pipefail
cd "$(dirname "$0")/.."
RUN=${OPMS_RUN:-/tmp/opms}
bash scripts/start.sh || { bash scripts/stop.sh --all; exit 1; }
export OPMS_BASE_URL=${OPMS_BASE_URL:-http://127.0.0.1:8080} OPMS_MAIL_LOG=$RUN/mail.log
dotnet test tests/OPMS_V1.Tests/OPMS_V1.Tests.csproj --no-build --logger "console;verbosity=normal" 2>&1 | tee "$RUN/test.log"
rc=${PIPESTATUS[0]}
bash scripts/stop.sh --all
passed=$(grep -oE '^ *Passed: +[0-9]+' "$RUN/test.log" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE '^ *Failed: +[0-9]+' "$RUN/test.log" | tail -1 | grep -oE '[0-9]+')
echo "${passed:-0} passed, ${failed:-0} failed"
[ "${passed:-0}" -gt 0 ] || rc=1
exit $rc
