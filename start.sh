#!/bin/bash
dotnet build src -o src/bin || exit 1
d=src/App_Data/BackEnd
[ -f $d.db ] || sqlite3 $d.db < $d.sql
nginx -c nginx.conf -p "$PWD"
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
trap 'kill $! $(cat nginx.pid)' EXIT
wait
