#!/usr/bin/env bash
# Builds the site and runs its tests ("bash site.sh test"), or serves it ("bash site.sh start").
set -euo pipefail
cd "$(dirname "$0")"
export PATH="$PWD/stubs:$PATH"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
trap 'exit 130' INT TERM

# Installs what a new machine lacks and compiles the Telerik stand-in into the site's Bin.
packages="mono-runtime libmono-system-web4.0-cil mono-fastcgi-server4 nginx-light curl"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages
fi
mkdir -p src/Bin
vbnc -nologo -target:library -r:System.dll -r:System.Web.dll -r:System.Core.dll -out:src/Bin/Telerik.Web.UI.dll stubs/Telerik.Web.UI/*.vb

# serve FOLDER PORT: nginx on 127.0.0.1:PORT hands every request to Mono's FastCGI server on PORT+1000;
# returns once the page has been compiled and answers.
serve() {
    local conf
    conf=$(mktemp -d)
    fastcgi-mono-server4 /applications=/:"$1" /socket=tcp:127.0.0.1:$(($2 + 1000)) &
    pids+=($!)
    cat > "$conf/nginx.conf" <<EOF
daemon off;
user www-data;
pid $conf/nginx.pid;
error_log stderr crit;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$2;
        root $1;
        location / {
            fastcgi_pass 127.0.0.1:$(($2 + 1000));
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
EOF
    nginx -c "$conf/nginx.conf" &
    pids+=($!)
    curl -sf --retry 60 --retry-connrefused --retry-delay 1 -o /dev/null "http://127.0.0.1:$2/edit.aspx?PolicyName=Default"
}

case "${1:-}" in
test)
    export SITE_DIR
    SITE_DIR=$(mktemp -d)
    cp -r src/. "$SITE_DIR"
    serve "$SITE_DIR" 8081
    SITE_URL=http://127.0.0.1:8081/ dotnet test tests
    ;;
start)
    serve "$PWD/src" 8080
    echo "http://127.0.0.1:8080/edit.aspx?PolicyName=Default"
    wait
    ;;
*)
    echo "usage: bash site.sh test|start" >&2
    exit 2
    ;;
esac
