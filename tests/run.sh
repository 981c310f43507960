#!/usr/bin/env bash
# Builds the solution and runs every test under Mono (Xvfb for the forms); the last line is "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
dotnet build Seltevel.sln -c Debug -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/bin/Debug/net48
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" "$out/tests.dll" -noshadow -parallel none -xml "$out/results.xml" "$@"
rc=$?
set -e
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
r = ET.parse(sys.argv[1]).getroot()
a = [x for x in r.iter("assembly")]
print(f"{sum(int(x.get('passed', 0)) for x in a)} passed, {sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a)} failed")
PY
exit $rc
