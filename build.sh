#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests under mono and Xvfb.
# Prints "N passed, N failed" last and exits non-zero when a test fails.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build stubs/UpdateService/UpdateService.csproj -v q -nologo
dotnet build tests/RhythmRascal.Tests.csproj -v q -nologo
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
results=build/test-results.xml
rm -f $results
set +e
# Mono now and then hangs unloading the test domain after the last test; such a run is killed
# after 10 minutes and run once more.
for attempt in 1 2; do
    xvfb-run -a timeout -k 10 600 mono "$runner" build/bin/RhythmRascal.Tests/RhythmRascal.Tests.dll -noshadow -parallel none -xml $results
    code=$?
    [ $code -eq 124 ] || [ $code -eq 137 ] || break
    echo "The test runner hung; running the tests again."
    rm -f $results
done
set -e
if [ ! -f $results ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
total=$(grep -o 'total="[0-9]*"' $results | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' $results | head -1 | grep -o '[0-9]*')
skipped=$(grep -o 'skipped="[0-9]*"' $results | head -1 | grep -o '[0-9]*')
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
[ "$failed" = "0" ] && [ $code -eq 0 ]
