#!/usr/bin/env bash
# Starts OBLERIX: builds it, creates the database in the SQL Server stand-in on first start, starts the stand-ins
# of the studio server, the SMS gateway, the payment services and the micro-album pages, then the program (under a virtual display when
# there is no desktop).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build OBLERIX.Software.PhotoStudio/OBLERIX.Software.PhotoStudio.csproj -c Release -nologo -v q
bin=OBLERIX.Software.PhotoStudio/bin/Release/net48
export MONO_IOMAP=all
# the Windows fonts the screens name, found among Debian's fonts-noto-cjk
export FONTCONFIG_FILE="$PWD/$bin/Config/fonts.conf"
export OBLERIX_SQL_DATA="${OBLERIX_SQL_DATA:-$PWD/$bin/Data}"
if [ ! -f "$OBLERIX_SQL_DATA/OBLERIX.sqlite3" ]; then
  mono "$bin/SqlServerStandIn.exe" OBLERIX Database/OBLERIX.sql Database/OBLERIX.Data.sql
fi
# the studio server's share (\\host\ShareDirectory$\...) as a local folder
stubs/StudioShare/studio-share.sh "$bin/Config/System.config" "${OBLERIX_SHARE:-$PWD/$bin/Share}"
# the local folder the report designer copies its template picture into (C:\OBLERIX.Print, which Mono finds
# beside the working folder)
mkdir -p "C:/OBLERIX.Print"
# The printer's stand-in: the PDF printer (cups, cups-pdf), started and made the default.
stubs/Printer/pdf-printer.sh
pids=""
for stub in StudioServer/StudioServerStandIn SmsGateway/SmsGatewayStandIn PaymentGateway/PaymentGatewayStandIn MicroAlbum/MicroAlbumStandIn; do
  dotnet build "stubs/$stub.csproj" -c Release -nologo -v q
  mono "stubs/$(dirname $stub)/bin/Release/net48/$(basename $stub).exe" &
  pids="$pids $!"
done
trap 'kill $pids 2>/dev/null || true' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono "$bin/OBLERIX.Software.PhotoStudio.exe"
else
  xvfb-run -a mono "$bin/OBLERIX.Software.PhotoStudio.exe"
fi
