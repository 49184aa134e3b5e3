#!/usr/bin/env bash
# Builds, then starts the stand-ins for SQL Server and RCT and the service host, all on loopback.
# It stays until one of them ends or it is stopped (Ctrl-C); then it ends both.
set -e
cd "$(dirname "$0")"
dotnet build Security.sln -v quiet -nologo
(cd stubs/bin/Debug/net48 && exec mono Stubs.exe) &
(cd src/bin/Debug/net48 && exec mono EVLALIN.Services.MSB.RESTService.exe) &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 130' INT TERM
wait -n
