#!/usr/bin/env bash
# Starts the program with its stand-ins:
#   bash start.sh [--user NAME] [--password PASSWORD] [firststart|windowlaunch|frompopup|startbackup ...]
# Installs what is missing, builds, starts the backup service stand-in unless it runs, signs in
# through the Signup Wizard stand-in when there are no credentials yet, and starts ValvaRo.exe on
# the current display or on an Xvfb display of its own. Other arguments go to the app.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
user="demo@example.com"; password="demo"; args=()
while [ $# -gt 0 ]; do
  case "$1" in
    --user) user="$2"; shift 2 ;;
    --password) password="$2"; shift 2 ;;
    *) args+=("$1"); shift ;;
  esac
done
bash ./install.sh
for p in src/ValvaRo/ValvaRo.csproj stubs/*/*.csproj; do
  dotnet build "$p" -nologo -v q >/dev/null
done
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:${XVFB_DISPLAY:-77}
  pgrep -f "Xvfb $DISPLAY" >/dev/null || { Xvfb "$DISPLAY" -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 1; }
  echo "display $DISPLAY (Xvfb)"
fi
if ! pgrep -f "mono.*BackupService.exe" >/dev/null; then
  (cd bin && nohup mono BackupService.exe >/dev/null 2>&1 &)
  echo "backup service stand-in started"
fi
if [ ! -f bin/Config/api.cred ]; then
  mono "bin/Signup Wizard.exe" "$user" "$password"
fi
cd bin
exec mono ValvaRo.exe "${args[@]+"${args[@]}"}"
