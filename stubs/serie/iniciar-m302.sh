#!/usr/bin/env bash
# Starts the M302 module stand-in on a pty pair from socat: the desk program opens /tmp/clever-m302
# (LectorCrededencialPuertoSerial_Nro in its App.config) and m302.py answers on /tmp/clever-m302-modulo.
# A card is presented with   echo 78563412 > /tmp/clever-m302-tarjeta   and taken away with rm.
# Beeps go to /tmp/clever-m302.log. Also builds the ioctl shim the program's mono needs (LD_PRELOAD).
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o /tmp/clever_pty_ioctl.so pty_ioctl.c -ldl
pkill -f "socat.*clever-m302" 2>/dev/null || true
pkill -f "m302.py" 2>/dev/null || true
rm -f /tmp/clever-m302 /tmp/clever-m302-modulo
(socat pty,raw,echo=0,link=/tmp/clever-m302 pty,raw,echo=0,link=/tmp/clever-m302-modulo >/dev/null 2>&1 &)
for _ in $(seq 50); do [ -e /tmp/clever-m302-modulo ] && break; sleep 0.1; done
(python3 m302.py /tmp/clever-m302-modulo >/tmp/clever-m302.log 2>&1 &)
