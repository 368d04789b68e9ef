#!/usr/bin/env bash
# Stand-in for Amazon SQS: moto's server (installed with the machine's Python) on
# 127.0.0.1:${SQS_PORT:-5005}. moto needs flask_cors, which Debian's python3-flask-cors provides; a
# folder holding only a link to it is put on PYTHONPATH. Callers set SQSServiceURL to
# http://127.0.0.1:5005.
set -euo pipefail
port=${SQS_PORT:-5005}
command -v moto_server >/dev/null || export PATH="$HOME/.pyenv/shims:$PATH"
if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then echo "SQS stand-in already on 127.0.0.1:$port"; exit 0; fi
if [ ! -d /usr/lib/python3/dist-packages/flask_cors ]; then
  (apt-get update -qq || true) && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq python3-flask-cors >/dev/null
fi
work=/tmp/zalrero-sqs
mkdir -p "$work/pythonpath"
ln -sfn /usr/lib/python3/dist-packages/flask_cors "$work/pythonpath/flask_cors"
PYTHONPATH="$work/pythonpath" nohup moto_server -H 127.0.0.1 -p "$port" >"$work/moto.log" 2>&1 &
for i in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && { echo "SQS stand-in on 127.0.0.1:$port"; exit 0; }; sleep 0.2; done
echo "SQS stand-in did not start" >&2; cat "$work/moto.log" >&2; exit 1
