#!/bin/bash
# Runs one example against the stand-ins on this machine: builds, starts stubs/services.sh, then
# runs examples/<Name>.Example with Mono.
#   examples/run.sh SeldeRel | CarrierPigeon | Enums | AllaVik
set -e
cd "$(dirname "$0")/.."
[ -d "examples/$1.Example" ] || { echo "usage: examples/run.sh SeldeRel|CarrierPigeon|Enums|AllaVik" >&2; exit 2; }
dotnet build NorleRio.slnx -nologo -v q -clp:ErrorsOnly
stubs/services.sh
cd "examples/$1.Example/bin/Debug"
exec mono "$1.Example.exe" "${@:2}"
