#!/bin/bash
# Starts the program with its stand-ins: the directory stand-in (slapd on localhost:3890), and
# MAPI.dll, the stand-in for CDO's MAPI.Session, beside the program, serving stubs/store.
set -e
cd "$(dirname "$0")/.."
stubs/directory/start.sh
dotnet build src -v q
dotnet build stubs/MAPI -v q -o src/bin/Debug/net48
export MAPI_STORE="$PWD/stubs/store"
[ -n "$DISPLAY" ] || run="xvfb-run -a"
exec $run mono src/bin/Debug/net48/Out_of_Office_Changer.exe
