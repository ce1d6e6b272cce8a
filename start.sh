#!/bin/bash
# Builds, starts the device stand-in on /dev/ttyUSB0 and the tool beside it.
set -e
cd "$(dirname "$0")"
cc -shared -fPIC -o stubs/device/ptyserial.so stubs/device/ptyserial.c -ldl
dotnet build -nologo -v q src/BrabeVel.csproj
dotnet build -nologo -v q stubs/device/Device.csproj
socat pty,link=/dev/ttyUSB0,raw,echo=0 "EXEC:mono $PWD/stubs/device/bin/Debug/net48/Device.exe $PWD/stubs/device/GL320M.cfg" &
trap 'kill $!' EXIT
sleep 1
cd src/bin/Debug/net48
LD_PRELOAD=$OLDPWD/stubs/device/ptyserial.so MONO_IOMAP=all mono BrabeVel.exe
