#!/usr/bin/env bash
# Starts the CRM API stand-in (Program.cs beside this script) on 127.0.0.1:${CRM_PORT:-5010}
# with the Api-Token ${CRM_TOKEN:-crm-test-token}.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${CRM_PORT:-5010}
token=${CRM_TOKEN:-crm-test-token}
if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then echo "CRM API stand-in already on 127.0.0.1:$port"; exit 0; fi
dotnet build "$here/CrmApi.csproj" -nologo -v q -clp:ErrorsOnly -o /tmp/zalrero-crm-api/bin
nohup dotnet /tmp/zalrero-crm-api/bin/CrmApi.dll "$port" "$token" >/tmp/zalrero-crm-api/crm-api.log 2>&1 &
for i in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && { echo "CRM API stand-in on 127.0.0.1:$port"; exit 0; }; sleep 0.2; done
echo "CRM API stand-in did not start" >&2; cat /tmp/zalrero-crm-api/crm-api.log >&2; exit 1
