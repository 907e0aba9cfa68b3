#!/usr/bin/env bash
# Stops what scripts/start.sh started.
RUN=${OPMS_RUN:-/tmp/opms}
[ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop 2>/dev/null
for p in fastcgi mail sqlserver; do
  [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null
  rm -f "$RUN/$p.pid"
done
sleep 1
read -r PGVER PGCLUSTER < <(pg_lsclusters -h 2>/dev/null | awk '{print $1, $2; exit}')
[ "${1:-}" = "--all" ] && [ -f "$RUN/pg.started" ] && [ -n "${PGVER:-}" ] && pg_ctlcluster "$PGVER" "$PGCLUSTER" stop && rm -f "$RUN/pg.started"
exit 0
