#!/bin/bash
# Builds and serves http://127.0.0.1:8080/Default.aspx until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src
db=src/App_Data/Example_RatingDB.sqlite
[ -f $db ] || sqlite3 $db < src/App_Data/Example_RatingDB.sql
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf
