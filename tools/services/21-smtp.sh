#!/bin/bash
# Starts the local SMTP sink (Debian python3-aiosmtpd) on 127.0.0.1:2525; every message it takes
# is saved as one file in the maildir /tmp/albelor-smtp/ (new/). Running again starts it only
# when the port does not answer.
BOX=/tmp/albelor-smtp
mkdir -p "$BOX/new" "$BOX/cur" "$BOX/tmp"

answers() { (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; }

answers || {
  setsid /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$BOX" \
    >/tmp/albelor-smtp.log 2>&1 < /dev/null &
  echo $! >/tmp/albelor-smtp.pid; }

for i in $(seq 30); do answers && break; sleep 0.5; done
answers || { echo "21-smtp: 127.0.0.1:2525 does not answer (see /tmp/albelor-smtp.log)"; exit 1; }
echo "21-smtp: smtp://127.0.0.1:2525 answers (mails in $BOX/new)"
