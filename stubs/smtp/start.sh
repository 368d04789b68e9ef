#!/usr/bin/env bash
# Stand-in for the SMTP server whose host and port the code reads from settings and database rows:
# Debian's aiosmtpd on 127.0.0.1:${SMTP_PORT:-2525}, keeping each message in the Maildir
# ${SMTP_MAILDIR:-/tmp/zalrero-smtp/Maildir}. Installs python3-aiosmtpd when it is missing.
set -euo pipefail
port=${SMTP_PORT:-2525}
maildir=${SMTP_MAILDIR:-/tmp/zalrero-smtp/Maildir}
if ! /usr/bin/python3 -c 'import aiosmtpd' 2>/dev/null; then
  (apt-get update -qq || true) && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq python3-aiosmtpd >/dev/null
fi
if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then echo "SMTP stand-in already on 127.0.0.1:$port"; exit 0; fi
mkdir -p "$(dirname "$maildir")"
nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$port -c aiosmtpd.handlers.Mailbox "$maildir" >"$(dirname "$maildir")/smtp.log" 2>&1 &
for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && { echo "SMTP stand-in on 127.0.0.1:$port, Maildir $maildir"; exit 0; }; sleep 0.2; done
echo "SMTP stand-in did not start" >&2; exit 1
