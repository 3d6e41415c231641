#!/usr/bin/python3
# Stand-in for the M302 card-reader module (a device). It sits on the far end of a pty pair and
# answers the frames that CapaLogica_PELLEREN.LectorCredencialesM302 writes for the desk program
# (buscaCredencial, leerCredencial, activarBuzzer) with the replies that
# CapaEntidades_PELLEREN.LectorCredencialesM302 lists as success. A card lies on the reader while
# /tmp/clever-m302-tarjeta holds its serial (8 hex digits); with no card the card commands get no
# reply. Each beep is printed.
#   python3 m302.py /tmp/clever-m302-modulo
import os
import sys
import time

TARJETA = '/tmp/clever-m302-tarjeta'


def tarjeta():
    try:
        with open(TARJETA) as f:
            serie = bytes.fromhex(f.read().strip())
        return serie if len(serie) == 4 else None
    except (OSError, ValueError):
        return None


def trama(cuerpo):
    # As the module's frames: the count of the bytes after the first, then the sum of all as check.
    t = bytes([len(cuerpo) + 1]) + bytes(cuerpo)
    return t + bytes([sum(t) & 0xFF])


def responder(comando, serie):
    if comando == 0x13:
        print('beep', flush=True)
        return trama([0x13])
    if serie is None:
        return b''
    if comando == 0x02:
        return trama([0x02, 0x01])
    if comando == 0x03:
        return trama([0x03] + list(serie))
    return b''


def main():
    fd = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    while True:
        largo = os.read(fd, 1)[0]
        cuerpo = b''
        while len(cuerpo) < largo:
            cuerpo += os.read(fd, largo - len(cuerpo))
        # The module takes its time over each command, so each reply arrives on its own.
        time.sleep(0.1)
        os.write(fd, responder(cuerpo[0], tarjeta()))


if __name__ == '__main__':
    main()
