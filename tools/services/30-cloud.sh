#!/bin/bash
# Starts the cloud-service stand-in (stubs/cloud-service) on 127.0.0.1: fastcgi-mono-server4 on
# port 9094 behind nginx on http://127.0.0.1:8094/DBCloudService.asmx. The site folder
# /tmp/albelor-cloud holds the markup, Web.config and bin/AlbeLor.CloudService.dll (compiled here
# with mcs); the clouds, files and locks live in its App_Data. Running again refreshes markup and
# bin/ and restarts the site.
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
SITE=${ALBELOR_CLOUD:-/tmp/albelor-cloud}
SRC="$ROOT/stubs/cloud-service"
export MONO_IOMAP=all
mkdir -p "$SITE/bin" "$SITE/App_Data" "$SITE/tmp"

answers() { curl -s -o /dev/null -m 20 -w '%{http_code}' "$1" | grep -q '^200$'; }
alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

# fastcgi-mono-server4 does not recover when its bin/ changes (AppDomainUnloadedException): stop it first.
alive "$SITE/fastcgi.pid" && { kill "$(cat "$SITE/fastcgi.pid")"; sleep 1; }
cp -f "$SRC/DBCloudService.asmx" "$SRC/Web.config" "$SITE/"
mcs -nologo -target:library -out:"$SITE/bin/AlbeLor.CloudService.dll" -r:System.Web.dll \
  -r:System.Web.Services.dll -r:System.Xml.dll "$SRC/DBCloudService.asmx.cs" || exit 1

setsid fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:9094 \
  >"$SITE/fastcgi.log" 2>&1 < /dev/null &
echo $! >"$SITE/fastcgi.pid"

cat >"$SITE/nginx.conf" <<CONF
pid $SITE/nginx.pid;
error_log $SITE/nginx-error.log;
events { }
http {
  access_log off;
  client_max_body_size 64m;
  client_body_temp_path $SITE/tmp/body; fastcgi_temp_path $SITE/tmp/fastcgi;
  proxy_temp_path $SITE/tmp/proxy; uwsgi_temp_path $SITE/tmp/uwsgi; scgi_temp_path $SITE/tmp/scgi;
  server { listen 127.0.0.1:8094; root $SITE; location / { include /etc/nginx/fastcgi_params;
    fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    fastcgi_pass 127.0.0.1:9094; } }
}
CONF
alive "$SITE/nginx.pid" || nginx -c "$SITE/nginx.conf" || exit 1

URL=http://127.0.0.1:8094/DBCloudService.asmx
for i in $(seq 180); do answers "$URL?wsdl" && break; sleep 1; done
answers "$URL?wsdl" || { echo "30-cloud: $URL does not answer (see $SITE/fastcgi.log)"; exit 1; }
echo "30-cloud: $URL answers"
