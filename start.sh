#!/usr/bin/env bash
# Builds, then serves the search pages site on http://127.0.0.1:8081/ and the SharePoint stand-in
# host site with the web part on http://127.0.0.1:8082/, with the search services stand-in on
# 127.0.0.1:8090. Runs until stopped (Ctrl-C or a TERM signal), then stops all it started.
set -e
cd "$(dirname "$0")"
dotnet build BackEnd.slnx
mkdir -p run
trap 'exit' INT TERM
trap 'kill $(jobs -p) 2>/dev/null' EXIT
mono stubs/SearchServices/bin/SearchServicesStandIn.exe 8090 &
fastcgi-mono-server4 /applications=/:"$PWD/001_FederatedSearchPages/src" /socket=tcp:127.0.0.1:9081 &
fastcgi-mono-server4 /applications=/:"$PWD/stubs/SharePointHost" /socket=tcp:127.0.0.1:9082 &
nginx -p "$PWD/" -c nginx.conf &
wait
