#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:8080/ with all it needs: PostgreSQL with a fresh OPMS database,
# the SQL Server stand-in, the mail receiver, fastcgi-mono-server4 and nginx. Logs go to $OPMS_RUN.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$(pwd)
RUN=${OPMS_RUN:-/tmp/opms}
bash scripts/install.sh
bash scripts/stop.sh >/dev/null 2>&1 || true
mkdir -p "$RUN"
dotnet build OPMS_V1.sln -v q -nologo >"$RUN/build.log" 2>&1 || { cat "$RUN/build.log"; exit 1; }

wait_port() { for _ in $(seq 1 120); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.5; done; echo "port $1 did not open" >&2; return 1; }

# PostgreSQL, with the OPMS database loaded fresh
[ -n "$(pg_lsclusters -h)" ] || pg_createcluster "$(ls /usr/lib/postgresql | sort -V | tail -1)" main >/dev/null
read -r PGVER PGCLUSTER PGSTATUS < <(pg_lsclusters -h | awk '{print $1, $2, $4; exit}')
[[ $PGSTATUS == online* ]] || touch "$RUN/pg.started"   # stop.sh --all stops the cluster only when this mark is here
pg_ctlcluster "$PGVER" "$PGCLUSTER" start 2>/dev/null || true
wait_port 5432
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
DO $$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'opms') THEN CREATE ROLE opms LOGIN PASSWORD 'opms_pw'; END IF; END $$;
DROP DATABASE IF EXISTS opms WITH (FORCE);
CREATE DATABASE opms OWNER opms;
SQL
PGPASSWORD=opms_pw psql -h 127.0.0.1 -U opms -d opms -q -v ON_ERROR_STOP=1 -f db/OPMS.sql -f db/seed.sql >"$RUN/db.log"

# SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, the address of web.config's OPMSConnectionString
nohup dotnet stubs/SqlServer/bin/SqlServer.dll --listen 127.0.0.1:1433 --login opms --password opms_pw \
  --pg "Host=127.0.0.1;Port=5432;Database=opms;Username=opms;Password=opms_pw" >"$RUN/sqlserver.log" 2>&1 &
echo $! >"$RUN/sqlserver.pid"

# Mail receiver for Register.SendMessage (localhost:5587); the messages are written to $RUN/mail.log
PYTHONUNBUFFERED=1 nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:5587 >"$RUN/mail.log" 2>&1 &
echo $! >"$RUN/mail.pid"

# ASP.NET under Mono, behind nginx
nohup fastcgi-mono-server4 --applications=/:"$ROOT/src" --socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
echo $! >"$RUN/fastcgi.pid"
mkdir -p "$RUN/nginx"
cat >"$RUN/nginx.conf" <<NGINX
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 256; }
http {
  access_log $RUN/nginx-access.log;
  client_body_temp_path $RUN/nginx/body;
  fastcgi_temp_path $RUN/nginx/fastcgi;
  proxy_temp_path $RUN/nginx/proxy;
  uwsgi_temp_path $RUN/nginx/uwsgi;
  scgi_temp_path $RUN/nginx/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:8080;
    root $ROOT/src;
    location = / { rewrite ^ /Index.aspx last; }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
NGINX
nginx -c "$RUN/nginx.conf"
wait_port 1433; wait_port 5587; wait_port 9000; wait_port 8080
curl -s -o /dev/null --max-time 300 http://127.0.0.1:8080/Index.aspx || true
echo "OPMS_V1 is running on http://127.0.0.1:8080/ (logs in $RUN; stop with: bash scripts/stop.sh)"
