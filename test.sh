#!/usr/bin/env bash
# Installs what is missing, builds everything, and runs every test under mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
bash ./install.sh
dotnet build tests/RalraRex.Tests/RalraRex.Tests.csproj -nologo -v q
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 2>/dev/null || ls -d /opt/nuget/packages/xunit.runner.console/2.9.3/tools/net48)
# No stand-in that the tests start may outlive them (it would hold the caller's output open); a
# test process that hangs is ended. Without its own app domain the runner has none to unload at
# the end, an unload that Mono can deadlock while the tests' timers run.
trap 'pkill -f "$PWD/tests/RalraRex.Tests/bin/BackupService.exe" || true' EXIT
timeout -k 10 180 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner/xunit.console.exe" tests/RalraRex.Tests/bin/RalraRex.Tests.dll -noshadow -noappdomain "$@"
