#!/usr/bin/env bash
# Starts the device and server stand-ins the program's jobs talk to (stubs/StandInsHost), on this machine, from a
# settings file (stubs/StandInsHost/stand-ins.xml, or the file given); builds the host when it is not built yet.
# Ctrl+C (or a SIGTERM to it) ends them and what they started.
# Usage: ./stand-ins.sh [settings file]
set -euo pipefail
settings=$(realpath "${1:-$(dirname "$0")/stubs/StandInsHost/stand-ins.xml}")
cd "$(dirname "$0")"
exe=stubs/StandInsHost/bin/Release/net48/StandInsHost.exe
if [ ! -f "$exe" ]; then
  dotnet build stubs/StandInsHost/StandInsHost.csproj -c Release -nologo -v q -clp:NoSummary
fi
exec mono "$exe" "$settings"
