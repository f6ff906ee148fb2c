#!/usr/bin/env bash
# Starts OBLERIX: builds it, creates the database in the SQL Server stand-in on first start, starts the studio
# server stand-in, then the program (under a virtual display when there is no desktop).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 012_OBLERIXSoftwarePhotoStudio/OBLERIX.Software.PhotoStudio.csproj -c Release -nologo -v q
bin=012_OBLERIXSoftwarePhotoStudio/bin/Release/net48
export MONO_IOMAP=all
if [ ! -f "${OBLERIX_SQL_DATA:-$bin/Data}/OBLERIX.sqlite3" ]; then
  mono "$bin/SqlServerStandIn.exe" OBLERIX Database/OBLERIX.sql Database/OBLERIX.Data.sql
fi
dotnet build stubs/StudioServer/StudioServerStandIn.csproj -c Release -nologo -v q
mono stubs/StudioServer/bin/Release/net48/StudioServerStandIn.exe &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono "$bin/OBLERIX.Software.PhotoStudio.exe"
else
  xvfb-run -a mono "$bin/OBLERIX.Software.PhotoStudio.exe"
fi
