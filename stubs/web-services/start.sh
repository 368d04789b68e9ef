#!/usr/bin/env bash
# Starts server.py (the BP Logix form service, geocoding and OneSignal stand-in) on
# https://127.0.0.1:${WEB_SERVICES_PORT:-8443}, with a certificate for 127.0.0.1 made here and added
# to the machine's trusted certificates so that .NET accepts it.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${WEB_SERVICES_PORT:-8443}
work=/tmp/zalrero-web-services
mkdir -p "$work"
if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then echo "Web services stand-in already on 127.0.0.1:$port"; exit 0; fi
certs=/usr/local/share/zalrero-stand-in
if [ ! -f $certs/cert.pem ] || [ ! -f /usr/local/share/ca-certificates/zalrero-stand-in.crt ]; then
  mkdir -p $certs
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=127.0.0.1" -addext "subjectAltName=IP:127.0.0.1" \
    -keyout $certs/key.pem -out $certs/cert.pem 2>/dev/null
  cp $certs/cert.pem /usr/local/share/ca-certificates/zalrero-stand-in.crt
  update-ca-certificates >/dev/null 2>&1
fi
nohup /usr/bin/python3 "$here/server.py" "$port" $certs/cert.pem $certs/key.pem >"$work/server.log" 2>&1 &
for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && { echo "Web services stand-in on https://127.0.0.1:$port"; exit 0; }; sleep 0.2; done
echo "Web services stand-in did not start" >&2; cat "$work/server.log" >&2; exit 1
