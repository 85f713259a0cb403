#!/usr/bin/env bash
# Starts the wizard under Xvfb with the stand-ins from stubs/: the licence server and the online
# store answer on the addresses the settings give, and the build puts the service program's
# stand-in beside the program. Mono names a process after its executable, so the program runs on a
# copy of the Mono runtime named Personal.Activation, the name its single-instance check looks for.
set -e
cd "$(dirname "$0")"
dotnet build src/Personal.Activation.csproj
out=src/bin/Debug/net48
cp "$(readlink -f "$(command -v mono)")" "$out/Personal.Activation"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
(cd stubs && exec python3 licence_server.py) &
(cd stubs && exec python3 online_store.py) &
cd "$out"
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1024x768x24" ./Personal.Activation Personal.Activation.exe
