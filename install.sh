#!/usr/bin/env bash
# Installs what a fresh machine lacks to build, test and serve the panel: Mono with its FastCGI server,
# Microsoft.Web.Infrastructure, nginx (Debian packages), and the site's client libraries (npm).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
packages="mono-complete mono-fastcgi-server4 nginx-light libmono-microsoft-web-infrastructure1.0-cil"
if ! dpkg -s $packages > /dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
if [ -f "$here/BRARENEX.Web/package.json" ]; then
  (cd "$here/BRARENEX.Web" && npm ci --no-audit --no-fund)
fi
