#!/bin/bash
# Starts the activation stand-in (stubs/activation, always refuses) on http://127.0.0.1:8091 in the
# background unless it already answers, then waits until /aop/desktopActivate.php answers.
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
URL="http://127.0.0.1:8091/aop/desktopActivate.php?type=select"
answers() { curl -s -o /dev/null -m 5 -w '%{http_code}' "$URL" | grep -q '^200$'; }

if ! answers; then
  setsid python3 "$ROOT/stubs/activation/activation_server.py" 8091 >/tmp/albelor-activation.log 2>&1 < /dev/null &
fi
for i in $(seq 30); do answers && break; sleep 0.5; done
answers || { echo "10-activation: 127.0.0.1:8091 does not answer"; exit 1; }
echo "10-activation: http://127.0.0.1:8091/aop/desktopActivate.php answers"
