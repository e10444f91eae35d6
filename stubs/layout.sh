#!/bin/bash
# Lays the built program out as it is installed, under a one-letter top folder /X, since the code
# takes its drive from the start folder and builds paths with backslashes (run with MONO_IOMAP=all):
#   /X/ASIP/Lorneren/NorleRio  the launcher, the workbench and NorleRio.xml
#   /X/ASIP, /X/AUTOSIR        the dealer system's data files, from stubs/data
#   stubs/layout.sh X        lays out what is missing, keeping data and settings already there
#   stubs/layout.sh X fresh  lays everything out anew
set -e
cd "$(dirname "$0")/.."
D=/$1
N=$D/ASIP/Lorneren/NorleRio
[ "$2" = fresh ] && rm -rf "$D"
mkdir -p "$N"
if [ ! -f "$D/ASIP/ppip.inf" ]; then
  cp -r stubs/data/. "$D/"
  # The dealer system names its data folder with a drive letter; here the drive is /X.
  sed -i "s|^C:|$D|" "$D/ASIP/ppip.inf"
fi
for part in NorleRioLCH NorleRio; do
  [ -d $part/bin/Debug ] && cp -r $part/bin/Debug/. "$N/"
done
[ -f "$N/NorleRio.xml" ] || cat > "$N/NorleRio.xml" <<XML
<SetupInfo>
  <LocalSetup>
    <PartsCode></PartsCode>
  </LocalSetup>
  <SqlSetup>
    <ServerName>localhost</ServerName>
  </SqlSetup>
</SetupInfo>
XML
exit 0
