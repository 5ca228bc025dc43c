#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh database, runs every test, then
# stops the stand-in. PORT (default 1433) must match the port in tests/MivaTia.Tests/App.config.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-1433}
dotnet build stubs/SqlServer -c Release -nologo -v q
dotnet build tests/MivaTia.Tests -nologo -v q
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll db/MivaTia.sql "$PORT" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break; sleep 0.2; done
dotnet test tests/MivaTia.Tests --no-build -nologo
