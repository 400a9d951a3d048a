#!/usr/bin/env bash
# Builds and starts the program under Mono. Creates the settings database from the shipped schema
# where the program opens it (CommonApplicationData is /usr/share under Mono) when it is missing.
# Starts the stand-in reader (stubs/ReaderStub) on 127.0.0.1:27110 first, unless READER_STUB=0;
# READER_MODE=code|vision picks its model, READER_IMAGE a picture for its camera, READER_CODES a
# text file of the codes it reads (one a line). Runs under xvfb-run when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/ReaderConfig.csproj -v q -nologo
DB_DIR=/usr/share/AlvaTro/database
mkdir -p "$DB_DIR"
[ -f "$DB_DIR/Config.sqlite" ] || sqlite3 "$DB_DIR/Config.sqlite" < src/database/schema.sql
export MONO_IOMAP=all
if [ "${READER_STUB:-1}" != 0 ]; then
  dotnet build stubs/ReaderStub/ReaderStub.csproj -v q -nologo
  STATE=${XDG_STATE_HOME:-$HOME/.local/state}/reader-stand-in
  mkdir -p "$STATE"
  args=(--mode "${READER_MODE:-code}" --settings "$STATE/settings.txt" --ftp-root "$STATE/ftp"
        --codes "${READER_CODES:-$STATE/codes.txt}")
  [ -z "${READER_IMAGE:-}" ] || args+=(--image "$READER_IMAGE")
  mono stubs/ReaderStub/bin/Debug/net48/ReaderStub.exe "${args[@]}" > "$STATE/log.txt" 2>&1 &
  trap "kill $!" EXIT
fi
EXE=src/bin/Debug/net48/ReaderConfig.exe
if [ -n "${DISPLAY:-}" ]; then mono "$EXE"; else xvfb-run -a mono "$EXE"; fi
