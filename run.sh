#!/bin/bash
# Starts the site on http://127.0.0.1:$PORT/ (8080 by default): Mono's ASP.NET (fastcgi-mono-server4)
# on $PORT+1 behind nginx. SITE names the site folder (src by default).
set -e
cd "$(dirname "$0")"
SITE=$(readlink -f "${SITE:-src}")
PORT=${PORT:-8080}
RUN=$(mktemp -d)
chmod 755 "$RUN"  # nginx workers write request bodies here
[ -f "$SITE/App_Data/crowdfunding.db" ] || sqlite3 "$SITE/App_Data/crowdfunding.db" < "$SITE/App_Data/schema.sql"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN/body;
  fastcgi_temp_path $RUN/fastcgi;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      index Default.aspx;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((PORT + 1));
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -c "$RUN/nginx.conf" &
echo "http://127.0.0.1:$PORT/Default.aspx?ProjectID=1"
wait
