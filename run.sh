#!/bin/sh
# Builds the site and serves it at http://127.0.0.1:8080: nginx in front of fastcgi-mono-server4.
cd "$(dirname "$0")"
dotnet build src || exit 1
[ -f src/App_Data/Database1.sqlite ] || sqlite3 src/App_Data/Database1.sqlite < src/App_Data/Database1.sql
nginx -p "$PWD" -c nginx.conf -g 'daemon off;' &
NGINX=$!
trap 'kill $NGINX' EXIT
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
