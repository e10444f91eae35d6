#!/bin/bash
# Builds everything and runs all tests under Mono, from the one-letter folder /t/ASIP/Lorneren/NorleRio
# where the program and the dealer system's data are laid out as installed. The last line says
# "N passed, N failed"; it exits non-zero when a test failed or none ran.
#   ./test.sh [Name.Tests ...]   only those test assemblies
#   TEST_DRIVE=x TEST_DB=keep    another top folder, and the database kept as it is (for runs side by side)
set -e
cd "$(dirname "$0")"
DRIVE=${TEST_DRIVE:-t}
dotnet build NorleRio.slnx -nologo -v q -clp:ErrorsOnly
if [ "$TEST_DB" = keep ]; then stubs/services.sh; else stubs/services.sh fresh; fi
stubs/layout.sh $DRIVE fresh
T=/$DRIVE/ASIP/Lorneren/NorleRio
cp -r "$(dotnet nuget locals global-packages -l | sed 's/^[^/]*//')"/nunit.consolerunner/3.16.3/tools/. $T/
for out in tests/*/bin/Debug; do cp -r $out/. $T/; done
cd $T
ASSEMBLIES=$(if [ $# -gt 0 ]; then printf '%s.dll ' "$@"; else ls *.Tests.dll; fi)
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono nunit3-console.exe --inprocess --noheader \
  --result=TestResult.xml $ASSEMBLIES || true
python3 - <<'PY'
import os, sys, xml.etree.ElementTree as ET
run = ET.parse("TestResult.xml").getroot() if os.path.exists("TestResult.xml") else ET.Element("test-run")
passed = int(run.get("passed") or 0)
failed = int(run.get("failed") or 0) + int(run.get("inconclusive") or 0)
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or passed == 0 else 0)
PY
