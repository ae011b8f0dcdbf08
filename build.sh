#!/usr/bin/env bash
# Builds every part into out/ and runs the tests under Mono (headless through Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p out
gcc -shared -fPIC -O2 -o out/libwinapistub.so stubs/winapi/winapi.c
dotnet build All.sln -nologo -v q -clp:ErrorsOnly
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
status=0
MONO_IOMAP=all xvfb-run -a mono "$runner" out/Tests.dll -noshadow -xml out/tests.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("out/tests.xml").getroot().find("assembly")
print(f"{a.get('passed', 0)} passed, {a.get('failed', 0)} failed")
PY
exit $status
