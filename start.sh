#!/usr/bin/env bash
# Starts the web service stand-in on 127.0.0.1:${PORT:-8080} and the device (the phone) pointed at it.
# Device commands are read from stdin; server lines (SMS codes, waiter calls...) are printed prefixed "[server]".
# Both keep their state in ${DATA:-data}, so a restart finds the same users, orders and session.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
DATA=${DATA:-data}
mkdir -p "$DATA"
dotnet build LanmeMex.sln -nologo -v q >/dev/null
tail -f /dev/null | dotnet stubs/WebService/bin/Debug/net10.0/WebService.dll --port "$PORT" --state "$DATA/server-state.json" | sed -u 's/^/[server] /' &
trap 'kill 0' EXIT
sleep 1
SERVICE_URL="http://127.0.0.1:$PORT/app/webservice/" dotnet stubs/Device/bin/Debug/net10.0/Device.dll --data "$DATA"
