#!/usr/bin/env bash
# Starts the tray card-reader program on a pty pair from socat: the program opens /tmp/clever-lector
# (its App.config), and a card read is bytes written to the other end, /tmp/clever-lector-tarjeta:
#   printf '78563412\r\n' > /tmp/clever-lector-tarjeta
# The program runs in the desk program's output folder, so the desk program finds the file it leaves.
set -euo pipefail
cd "$(dirname "$0")"
raiz=$(cd ../.. && pwd)
gcc -shared -fPIC -o /tmp/clever_pty_ioctl.so pty_ioctl.c -ldl
pkill -f "socat.*clever-lector" 2>/dev/null || true
socat pty,raw,echo=0,link=/tmp/clever-lector pty,raw,echo=0,link=/tmp/clever-lector-tarjeta &
sleep 1
cp "$raiz"/CleverLectorCredencialesSerialIntelektron/bin/Debug/net48/CleverLectorCredencialesSerialIntelektron.exe* "$raiz"/CleverControlManual/bin/Debug/net48/
cd "$raiz"/CleverControlManual/bin/Debug/net48
LD_PRELOAD=/tmp/clever_pty_ioctl.so exec mono "$raiz"/stubs/serie/bin/Debug/net48/HostSerie.exe CleverLectorCredencialesSerialIntelektron.exe
