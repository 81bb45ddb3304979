#!/usr/bin/env bash
# Starts the program under Mono with its stand-ins: the download mirror (stubs/mirror) on
# 127.0.0.1 through http_proxy, and stubs/bin (notepad.exe) on PATH. A file argument is passed on.
# The mirror stops when the program ends.  Usage: stubs/run.sh [FILE]   (MIRROR_FILES=folder to
# serve another folder.)
set -eu
here=$(cd "$(dirname "$0")" && pwd)
exe="$here/../src/bin/Debug/net48/WindowsGenuine_ISOVerifier.exe"
port=${MIRROR_PORT:-18080}
python3 "$here/mirror/mirror.py" "$port" "${MIRROR_FILES:-$here/mirror/files}" &
mirror=$!
trap 'kill $mirror 2>/dev/null' EXIT
export MONO_IOMAP=all http_proxy="http://127.0.0.1:$port" PATH="$here/bin:$PATH"
mono "$exe" "$@"
