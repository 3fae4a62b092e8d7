#!/bin/bash
# Builds the admin site and serves it on http://127.0.0.1:$PORT/ (8080 unless set):
# Mono's FastCGI server runs the site on a loopback port, nginx passes every request to it. Ctrl-C stops both.
set -e
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
FASTCGI_PORT=$((PORT + 10000))
SITE="$PWD/src/AlneDex.Web/Admin"
RUN="$(mktemp -d)"

dotnet build "$SITE/AlneDex.Web.Admin.csproj"

fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
trap 'kill $! 2>/dev/null; rm -rf "$RUN"' EXIT

sed -e "s|@RUN@|$RUN|g" -e "s|@SITE@|$SITE|g" -e "s|@PORT@|$PORT|g" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|g" nginx.conf > "$RUN/nginx.conf"
echo "The admin site answers on http://127.0.0.1:$PORT/"
nginx -c "$RUN/nginx.conf"
