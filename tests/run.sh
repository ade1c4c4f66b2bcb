#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono (xunit's net48 console, inside Xvfb).
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Flashcards.Tests/Flashcards.Tests.csproj -c Release -nologo -v q
OUT=tests/Flashcards.Tests/bin/Release/net48
# The runner sits beside the tests, so the program finds its data files (core/, the schema) in its start-up folder.
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.* "$OUT/"
RUNNER="$OUT/xunit.console.exe"
export MONO_IOMAP=all
# Settings of the test runs, and the desktop where a restore keeps the state it replaces, go to folders of their own.
export XDG_DATA_HOME="$(mktemp -d)" XDG_CONFIG_HOME="$(mktemp -d)" XDG_DESKTOP_DIR="$(mktemp -d)"
set +e
xvfb-run -a mono "$RUNNER" "$OUT/Flashcards.Tests.dll" -noshadow -parallel none -xml "$OUT/results.xml" "$@"
rc=$?
set -e
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
except Exception as e:
    print("no test results:", e)
PY
exit $rc
