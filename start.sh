#!/usr/bin/env bash
# Starts the back end: the PostgreSQL database (db.sh), the stand-in SMS gateway on port 8099,
# then the self-hosted services at the addresses of App.config.
set -euo pipefail
cd "$(dirname "$0")"
./db.sh
dotnet build TaxiServiceNS/TaxiServiceNS.csproj -v q -nologo
python3 stubs/sms_gateway.py 8099 /tmp/sms_gateway.log &
export http_proxy=http://127.0.0.1:8099
exec mono TaxiServiceNS/bin/Debug/net48/TaxiServiceNS.exe
