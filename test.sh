#!/usr/bin/env bash
# Builds everything and runs the tests under Mono in xvfb-run, with the stand-ins of stubs/.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MimeMex.slnx -v q -nologo
# the runner beside the tests, so that they run as the program does: from its own folder
cp ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/* tests/bin/Debug/net48/
rm -rf .run/test
export HOME=$PWD/.run/test/home
. stubs/env.sh .run/test
xvfb-run -a -s "-screen 0 1280x1100x24" mono tests/bin/Debug/net48/xunit.console.exe tests/bin/Debug/net48/MimeMex.Tests.dll -noappdomain -parallel none "$@" | tee .run/test/output
# the closing line in the plain form: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' .run/test/output |
    awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
