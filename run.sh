#!/usr/bin/env bash
# Starts the setup program under Mono with the stand-ins of stubs/:
#   ./run.sh [MANUALMODE | CONFIGURE_ALL | CONFIGURE_IIS | CONFIGURE_WINFIREWALL]
# on the display in DISPLAY. JALNELIN_INSTALLED=1 ./run.sh ... starts it as on a machine with the
# Jalnelin/net server installed.
set -eu
cd "$(dirname "$0")"
dotnet build MimeMex.slnx -v q -nologo
. stubs/env.sh .run/start
cd src/bin/Debug/net48
mono MimeMex.exe "$@"
