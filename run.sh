#!/usr/bin/env bash
# Starts the service stand-in (stubs/PVservice, answering from stubs/PVservice/data.xml) and then
# the widget, under mono, after building everything.
# Under mono the exe's folder is taken from the runtime's path, so a copy of the runtime is put
# beside PVcloud.exe; MONO_IOMAP=all lets the code's backslash paths resolve.
set -e
cd "$(dirname "$0")"
dotnet build PVcloud.slnx -c Release -v q -nologo
bin=PVcloud/bin/Release/net48
cp -f /usr/bin/mono-sgen $bin/mono
mono stubs/PVservice/bin/Release/net48/PVservice.exe stubs/PVservice/data.xml &
trap "kill $! 2>/dev/null" EXIT
sleep 1
cd $bin && MONO_IOMAP=all ./mono PVcloud.exe
