#!/bin/bash
# Builds the tool, the device stand-in and the tests, then runs the tests under Xvfb: Mono with
# backslash paths allowed and the pty preload that lets SerialPort open the stand-in's port. Mono's
# file dialog opens the Desktop when its last folder (a deleted test folder) is gone, and can't save
# there where no Desktop folder exists, so the Desktop is the temp folder.
set -e
cd "$(dirname "$0")"
cc -shared -fPIC -o stubs/device/ptyserial.so stubs/device/ptyserial.c -ldl
LD_PRELOAD=$PWD/stubs/device/ptyserial.so MONO_IOMAP=all XDG_DESKTOP_DIR=${TMPDIR:-/tmp} xvfb-run -a dotnet test tests "$@"
