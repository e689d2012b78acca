#!/bin/bash
# Starts the two web sites on 127.0.0.1, each served by fastcgi-mono-server4 behind nginx:
#   004 licence/administration services + payment gate: http://127.0.0.1:8092 (fastcgi 9092)
#   006 online-update service:                          http://127.0.0.1:8093 (fastcgi 9093)
# The site folders are assembled under /tmp/albelor-web/ from the markup in <project>/src
# (no *.cs), Web.config and the built assemblies (bin/, built here when missing); App_Data holds
# 004's Settings.xml and Languages (from the program's build) and the lists the administration
# service creates, and 006's update packages (App_Data/Updates). Running again refreshes markup,
# bin/ and settings (the services' own files are kept) and restarts the sites.
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
WEB=${ALBELOR_WEB:-/tmp/albelor-web}
CONF=${CONFIGURATION:-Debug}
export MONO_IOMAP=all
mkdir -p "$WEB/tmp"

answers() { curl -s -o /dev/null -m 20 -w '%{http_code}' "$1" | grep -q '^200$'; }
alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

# site <name> <project folder> <fastcgi port>
site() {
  local dir="$WEB/$1" src="$ROOT/$2/src" bin="$ROOT/$2/bin/$CONF"
  [ -d "$bin" ] || dotnet build "$ROOT/$2/$2.csproj" -c "$CONF" >"$WEB/$1-build.log" 2>&1 \
    || { echo "40-web: $2 does not build (see $WEB/$1-build.log)"; return 1; }
  # fastcgi-mono-server4 does not recover when its bin/ changes (AppDomainUnloadedException): stop it first.
  alive "$WEB/$1-fastcgi.pid" && { kill "$(cat "$WEB/$1-fastcgi.pid")"; sleep 1; }
  mkdir -p "$dir/bin" "$dir/App_Data"
  (cd "$src" && find . -type f ! -name '*.cs' -exec cp --parents -f {} "$dir/" \;)
  cp -f "$bin"/*.dll "$dir/bin/"
  setsid fastcgi-mono-server4 /applications=/:"$dir" /socket=tcp:127.0.0.1:$3 \
    >"$WEB/$1-fastcgi.log" 2>&1 < /dev/null &
  echo $! >"$WEB/$1-fastcgi.pid"
}

cat >"$WEB/nginx.conf" <<CONF
pid $WEB/nginx.pid;
error_log $WEB/nginx-error.log;
events { }
http {
  access_log off;
  client_body_temp_path $WEB/tmp/body; fastcgi_temp_path $WEB/tmp/fastcgi;
  proxy_temp_path $WEB/tmp/proxy; uwsgi_temp_path $WEB/tmp/uwsgi; scgi_temp_path $WEB/tmp/scgi;
  server { listen 127.0.0.1:8092; root $WEB/004; location / { include /etc/nginx/fastcgi_params;
    fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    fastcgi_pass 127.0.0.1:9092; } }
  server { listen 127.0.0.1:8093; root $WEB/006; location / { include /etc/nginx/fastcgi_params;
    fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    fastcgi_pass 127.0.0.1:9093; } }
}
CONF

site 006 006_AlbeLorUpdateService 9093 && mkdir -p "$WEB/006/App_Data/Updates" && started=" 006/DBOnlineUpdatesService.asmx"
site 004 004_AlbeLor 9092 && started="$started 004/Services/DBLicenceService.asmx" && {
  # 004 reads the program's Settings.xml (encrypted by 003's build) and languages from its App_Data.
  [ -f "$ROOT/bin/AlbeLor/Data/Settings.xml" ] || dotnet build "$ROOT/003_AlbelorStartUp/003_AlbelorStartUp.csproj" >/dev/null
  cp -rf "$ROOT/bin/AlbeLor/Data/Settings.xml" "$ROOT/bin/AlbeLor/Data/Languages" "$WEB/004/App_Data/"; }
alive "$WEB/nginx.pid" || nginx -c "$WEB/nginx.conf" || exit 1

# soap <method>: calls a parameterless method of 004's administration service.
soap() { curl -s -o /dev/null -m 20 -H 'Content-Type: text/xml; charset=utf-8' -H "SOAPAction: \"http://AlbeLor.example/$1\"" \
  --data "<?xml version=\"1.0\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><$1 xmlns=\"http://AlbeLor.example/\"/></soap:Body></soap:Envelope>" \
  http://127.0.0.1:8092/Services/DBAdministrationService.asmx; }

for page in $started; do
  port=8093; [ "${page%%/*}" = 004 ] && port=8092
  for i in $(seq 180); do answers "http://127.0.0.1:$port/${page#*/}" && break; sleep 1; done
  answers "http://127.0.0.1:$port/${page#*/}" || { echo "40-web: 127.0.0.1:$port does not answer"; exit 1; }
  echo "40-web: http://127.0.0.1:$port/${page#*/} answers"
done
# The lists of licence applications and user accounts, as the administration service creates them (when missing).
case "$started" in *004/*) soap CreateLicenceApplicationList; soap CreateUsersAccountList;; esac
