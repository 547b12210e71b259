#!/usr/bin/env bash
# Starts the program: builds it when it is not built yet (or when --build is given), starts the local
# PostgreSQL server (.ci/start-postgres.sh) when it is not answering on 127.0.0.1:5432, then runs the
# program under Mono, in a virtual X display (xvfb-run) when there is no DISPLAY.
# First login: operator Admin, password Admin.
# Usage: ./start.sh [--build] [program arguments, e.g. /StoreConfigurationInSpecialFolder]
set -euo pipefail
cd "$(dirname "$0")"
project=Dratara.Racs.WindowsApplication/Dratara.Racs.WindowsApplication.csproj
exe=Dratara.Racs.WindowsApplication/bin/Release/net48/Dratara.Racs.WindowsApplication.exe
if [ "${1:-}" = "--build" ]; then shift; rm -f "$exe"; fi
if [ ! -f "$exe" ]; then
  dotnet build "$project" -c Release -nologo -v q -clp:NoSummary
fi
if ! pg_isready -q -h 127.0.0.1 -p 5432 2>/dev/null; then
  if [ "$(id -u)" = 0 ]; then .ci/start-postgres.sh; else sudo .ci/start-postgres.sh; fi
fi
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe" "$@"
else
  exec xvfb-run -a mono "$exe" "$@"
fi
