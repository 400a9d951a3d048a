#!/usr/bin/env bash
# Builds and starts the program under Mono. Creates the settings database from the shipped schema
# where the program opens it (CommonApplicationData is /usr/share under Mono) when it is missing.
# Runs under xvfb-run when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/ReaderConfig.csproj -v q -nologo
DB_DIR=/usr/share/AlvaTro/database
mkdir -p "$DB_DIR"
[ -f "$DB_DIR/Config.sqlite" ] || sqlite3 "$DB_DIR/Config.sqlite" < src/database/schema.sql
export MONO_IOMAP=all
EXE=src/bin/Debug/net48/ReaderConfig.exe
if [ -n "${DISPLAY:-}" ]; then exec mono "$EXE"; else exec xvfb-run -a mono "$EXE"; fi
