#!/bin/bash
# Builds the program, starts the stand-in serial line with its devices (stubs/serial-line.sh), then the program,
# as its users run it: in the Russian culture, with the designers' font metrics (fonts.conf).
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
eval "$(stubs/serial-line.sh start)"
trap 'stubs/serial-line.sh stop' EXIT
echo "Port name for the devices of stubs/DeviceStandIn/devices.txt: $COUNTERSCTL_PORT"
LANG=ru_RU.UTF-8 FONTCONFIG_FILE="$PWD/fonts.conf" mono src/bin/Debug/net48/CountersControl.exe
