#!/bin/sh
# Builds the desktop program and starts it with Mono under Xvfb.
#   Start/start.sh                  runs it until it ends
#   Start/start.sh shot.png [sec]   saves a screenshot after sec seconds (default 25), then ends it
set -e
[ -n "$1" ] && set -- "$(realpath -m "$1")" "${2:-25}"
cd "$(dirname "$(realpath "$0")")"
if [ -z "$SHIPPING_START_DISPLAY" ]; then
    dotnet build ShippingStart.csproj -nologo -v q
    SHIPPING_START_DISPLAY=1 exec xvfb-run -a -s "-screen 0 1280x800x24" sh ./start.sh "$@"
fi
cd bin/Debug/net48
MONO_IOMAP=all mono Shipping.Start.exe &
if [ -n "$1" ]; then
    sleep "$2"
    import -window root "$1"
    kill $!
fi
wait
