#!/usr/bin/env bash
# Installs the Debian packages the build, the tests and the start command need, when missing.
set -euo pipefail
need=()
command -v mono >/dev/null 2>&1 && [ -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ] || need+=(mono-complete)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb)
command -v xauth >/dev/null 2>&1 || need+=(xauth)
if [ ${#need[@]} -gt 0 ]; then
  SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo
  $SUDO apt-get update -qq
  DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq "${need[@]}" >/dev/null
fi
