#!/bin/bash
# Builds the site, then serves src/ at http://127.0.0.1:8080: fastcgi-mono-server4 behind nginx.
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src/ProyectoActividad4.csproj"
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$root/" -c nginx.conf
