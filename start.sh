#!/bin/bash
# Builds the program, starts what it talks to, lays it out under /c/ASIP/Lorneren/NorleRio and starts
# the launcher, which starts the workbench. Without a display it starts Xvfb on :99 and leaves it
# running (see the screen with: import -display :99 -window root screen.png).
set -e
cd "$(dirname "$0")"
dotnet build NorleRio.slnx -nologo -v q -clp:ErrorsOnly
stubs/services.sh
stubs/layout.sh c
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:99
  xdpyinfo >/dev/null 2>&1 || { Xvfb :99 -screen 0 1280x1024x24 >/tmp/norlerio/xvfb.log 2>&1 & sleep 2; }
fi
cd /c/ASIP/Lorneren/NorleRio
MONO_IOMAP=all exec mono NorleRioLCH.exe
