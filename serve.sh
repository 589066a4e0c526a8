#!/usr/bin/env bash
# Starts or stops the panel: fastcgi-mono-server4 behind nginx, both on 127.0.0.1.
#   ./serve.sh start|stop
# Settings (environment): PORT (default 8080), FASTCGI_PORT (default PORT+1000),
# RUN_DIR (pid files, logs, nginx temp; default .run/PORT), BRARENEX_DATA (the data file; default the site's App_Data/hc.json).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
site=$here/BRARENEX.Web
port=${PORT:-8080}
fport=${FASTCGI_PORT:-$((port + 1000))}
run=${RUN_DIR:-$here/.run/$port}

stop() {
  for name in nginx mono; do
    if [ -f "$run/$name.pid" ]; then
      kill "$(cat "$run/$name.pid")" 2>/dev/null || true
      rm -f "$run/$name.pid"
    fi
  done
}

case "${1:-start}" in
  start)
    stop
    mkdir -p "$run/tmp"
    sed -e "s#@PORT@#$port#g; s#@FASTCGI_PORT@#$fport#g; s#@RUN@#$run#g; s#@SITE@#$site#g" "$here/nginx.conf" > "$run/nginx.conf"
    (cd "$site" && exec setsid fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:"$fport" \
      > "$run/mono.log" 2>&1 < /dev/null) &
    echo $! > "$run/mono.pid"
    nginx -c "$run/nginx.conf" -p "$run" -e "$run/nginx-error.log"
    for _ in $(seq 1 180); do
      if curl -sf -o /dev/null "http://127.0.0.1:$port/Scripts/Main"; then
        echo "panel at http://127.0.0.1:$port/"
        exit 0
      fi
      sleep 1
    done
    echo "the panel did not answer; see $run/mono.log" >&2
    stop
    exit 1
    ;;
  stop)
    stop
    ;;
  *)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
