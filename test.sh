#!/usr/bin/env bash
# Builds everything and runs the tests against a fresh database and the stand-in SMS gateway.
set -euo pipefail
cd "$(dirname "$0")"
./db.sh
rm -f /tmp/sms_gateway.log
python3 stubs/sms_gateway.py 8099 /tmp/sms_gateway.log &
gateway=$!
trap 'kill $gateway 2>/dev/null || true' EXIT
dotnet test tests/Tests.csproj "$@"
