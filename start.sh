#!/usr/bin/env bash
# Serves the portal on http://127.0.0.1:${PORT:-8080}/ and the ERP stand-in as /nav, in the foreground:
# builds, creates the database from the schema and the sample content when it is absent, then runs
# fastcgi-mono-server4 behind nginx. DATA_DIR (default ./data) holds the database, nginx's files, logs
# and the instance's web root: links to src/ beside its own App_Data, whose instance.config points
# the portal at this instance's /nav.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
data=$(mkdir -p "${DATA_DIR:-$root/data}" && cd "${DATA_DIR:-$root/data}" && pwd)
export CALRERIO_DB=${CALRERIO_DB:-$data/portal.db}
export MONO_MANAGED_WATCHER=enabled  # Mono's own watcher sees changes behind the web root's links

[ -n "${NO_BUILD:-}" ] || dotnet build "$root/CalreRio.Portals.slnx" -nologo -v q
if [ ! -f "$CALRERIO_DB" ]; then
    cat "$root/CalreRio.Portals.Data/Schema.sql" "$root/stubs/nav/SampleData.sql" | sqlite3 "$CALRERIO_DB"
fi
mkdir -p "$data/www/App_Data" "$data/nginx"
for entry in "$root"/src/*; do
    [ "$(basename "$entry")" = App_Data ] || ln -sfn "$entry" "$data/www/"
done
cat > "$data/www/App_Data/instance.config" <<XML
<appSettings>
  <add key="WSCalreRioWebPortal" value="http://127.0.0.1:$port/nav/WSCalreRioWebPortal.asmx" />
</appSettings>
XML
cat > "$data/nginx.conf" <<CONF
daemon off;
pid $data/nginx.pid;
error_log $data/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $data/nginx/body;
    fastcgi_temp_path $data/nginx/fastcgi;
    proxy_temp_path $data/nginx/proxy;
    uwsgi_temp_path $data/nginx/uwsgi;
    scgi_temp_path $data/nginx/scgi;
    server {
        listen 127.0.0.1:$port;
        root $data/www;
        # Mono renders the Login form's action relative to the page that Global.asax rewrites "/" to
        # ("Login.aspx"): its postback from the start address comes here.
        rewrite ^/Login\.aspx\$ /Pages/Login.aspx;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass unix:$data/fastcgi.sock;
        }
    }
}
CONF
rm -f "$data/fastcgi.sock"
fastcgi-mono-server4 --applications="/:$data/www,/nav:$root/stubs/nav" --socket=unix --filename="$data/fastcgi.sock" \
    --printlog >"$data/fastcgi.log" 2>&1 &
fastcgi=$!
trap 'kill $fastcgi 2>/dev/null' EXIT
for _ in $(seq 50); do [ -S "$data/fastcgi.sock" ] && break; sleep 0.2; done
chmod 666 "$data/fastcgi.sock"  # nginx's workers run as another user
nginx -c "$data/nginx.conf" -p "$data"
