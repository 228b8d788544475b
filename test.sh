#!/usr/bin/env bash
# Builds everything and runs the tests under mono and Xvfb, with the service stand-in running.
# Under mono the data files' folder is taken from the runtime's path, so a copy of the runtime is
# put beside the tests, with the shipped (plain) data files; MONO_IOMAP=all lets backslash paths resolve.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PVcloud.slnx -c Release
bin=tests/bin/Release/net48
cp -f /usr/bin/mono-sgen $bin/mono
cp -f PVcloud/data/PSDate.xml PVcloud/data/PSDatemain.xml $bin/
mono stubs/PVservice/bin/Release/net48/PVservice.exe stubs/PVservice/data.xml &
trap "kill $! 2>/dev/null" EXIT
sleep 1
cd $bin && MONO_IOMAP=all xvfb-run -a ./mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe PVcloud.Tests.dll
