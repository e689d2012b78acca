#!/usr/bin/env bash
# Starts every local service (stand-ins, FTP, SMTP, web sites) on 127.0.0.1: each script in tools/services/, in order.
set -euo pipefail
cd "$(dirname "$0")/.."
for s in tools/services/*.sh; do
  [ -e "$s" ] || continue
  bash "$s"
done
