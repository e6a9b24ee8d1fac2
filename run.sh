#!/bin/bash
# Serves ${SITE:-src} on 127.0.0.1:${PORT:-8080}: nginx in front of fastcgi-mono-server4, both
# in the foreground; stopping this script stops both.
PORT=${PORT:-8080}
SITE=$(cd "${SITE:-src}" && pwd)
RUN=$(mktemp -d)
cat > "$RUN/nginx.conf" <<CONF
daemon off;
user $(id -un) $(id -gn);
events {}
http {
	access_log off;
	server {
		listen 127.0.0.1:$PORT;
		root $SITE;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass unix:$RUN/mono.sock;
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/:"$SITE" /socket=unix:"$RUN/mono.sock" &
MONO=$!
nginx -p "$RUN" -c nginx.conf -e "$RUN/error.log" -g "pid $RUN/nginx.pid;" &
NGINX=$!
trap 'kill $MONO $NGINX 2>/dev/null; wait; rm -rf "$RUN"' EXIT
trap exit INT TERM
wait -n
