#!/bin/bash
# Stand-in serial line for CountersControl: instead of a COM port with RS-485 devices or a GSM modem,
# socat makes a pty pair; the program opens one end by its path, the device stand-in
# (stubs/DeviceStandIn, data in stubs/DeviceStandIn/devices.txt) answers on the other. Mono's
# SerialPort needs the LD_PRELOAD shim stubs/ptyshim (DTR/RTS ioctls on a pty), in both programs.
# Builds the shim and the stand-in when they are missing or older than their sources.
#
#   eval "$(stubs/serial-line.sh start)"   starts the line; prints the export lines below on stdout:
#       LD_PRELOAD=<shim>  (for mono CountersControl.exe)   COUNTERSCTL_PORT=<port path for the program>
#   stubs/serial-line.sh stop              stops socat and the stand-in started by "start"
# The port path to give the program (a port's NumPort) is $COUNTERSCTL_LINE/port, /tmp/countersctl/port
# by default; Mono opens it through the link as it is. Environment: COUNTERSCTL_LINE (folder for the
# links, logs and pid files), COUNTERSCTL_DEVICES (data file instead of devices.txt).
set -e
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
dir=${COUNTERSCTL_LINE:-/tmp/countersctl}
data=${COUNTERSCTL_DEVICES:-$here/DeviceStandIn/devices.txt}
shim=$here/ptyshim/bin/ptyshim.so
exe=$here/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe

stop_line()
{
    for p in standin socat; do
        if [ -f "$dir/$p.pid" ]; then
            kill "$(cat "$dir/$p.pid")" 2>/dev/null || true
            rm -f "$dir/$p.pid"
        fi
    done
    rm -f "$dir/port" "$dir/dev"
}

case "${1:-start}" in
start)
    if [ ! -f "$shim" ] || [ "$here/ptyshim/ptyshim.c" -nt "$shim" ]; then
        mkdir -p "$(dirname "$shim")"
        gcc -shared -fPIC -o "$shim" "$here/ptyshim/ptyshim.c" -ldl >&2
    fi
    if [ ! -f "$exe" ] || [ -n "$(find "$here/DeviceStandIn" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$exe")" ]; then
        dotnet build "$here/DeviceStandIn/DeviceStandIn.csproj" -nologo -v q >&2
    fi
    stop_line
    mkdir -p "$dir"
    socat -d -d "pty,raw,echo=0,link=$dir/port" "pty,raw,echo=0,link=$dir/dev" >"$dir/socat.log" 2>&1 &
    echo $! >"$dir/socat.pid"
    for i in $(seq 50); do
        [ -e "$dir/port" ] && [ -e "$dir/dev" ] && break
        sleep 0.1
    done
    LD_PRELOAD=$shim mono "$exe" "$dir/dev" "$data" >"$dir/standin.log" 2>&1 &
    echo $! >"$dir/standin.pid"
    for i in $(seq 100); do
        grep -q "^listening" "$dir/standin.log" 2>/dev/null && break
        if ! kill -0 "$(cat "$dir/standin.pid")" 2>/dev/null; then
            cat "$dir/standin.log" >&2
            echo "serial-line: the device stand-in did not start" >&2
            stop_line
            exit 1
        fi
        sleep 0.1
    done
    echo "serial-line: program port $dir/port, stand-in on $dir/dev (log $dir/standin.log)" >&2
    echo "export LD_PRELOAD=$shim"
    echo "export COUNTERSCTL_PORT=$dir/port"
    ;;
stop)
    stop_line
    ;;
*)
    echo "usage: $0 [start|stop]" >&2
    exit 2
    ;;
esac
