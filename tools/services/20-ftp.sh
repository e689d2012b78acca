#!/bin/bash
# Starts the local FTP server (Debian python3-pyftpdlib) on 127.0.0.1:2121, user albelor / albelor,
# root /tmp/albelor-ftp (the settings' FTP aliases PortalData, DataShare, ClusterStorage and
# OnlineUpdate all point at this root). Running again starts it only when the port does not answer.
ROOT=/tmp/albelor-ftp
mkdir -p "$ROOT"

answers() { (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; }

answers || {
  setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$ROOT" -u albelor -P albelor \
    >/tmp/albelor-ftp.log 2>&1 < /dev/null &
  echo $! >/tmp/albelor-ftp.pid; }

for i in $(seq 30); do answers && break; sleep 0.5; done
answers || { echo "20-ftp: 127.0.0.1:2121 does not answer (see /tmp/albelor-ftp.log)"; exit 1; }
echo "20-ftp: ftp://127.0.0.1:2121 answers (root $ROOT)"
