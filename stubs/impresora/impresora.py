#!/usr/bin/python3
"""Stand-in for the thermal printer: ESC/POS over raw TCP on 127.0.0.1:9100. Each connection's
bytes are appended to the file given (default /tmp/clever-impresora.bin), so a ticket's header,
text and QR token can be read back."""
import socket
import sys

archivo = sys.argv[1] if len(sys.argv) > 1 else "/tmp/clever-impresora.bin"
servidor = socket.socket()
servidor.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
servidor.bind(("127.0.0.1", 9100))
servidor.listen()
while True:
    conexion, _ = servidor.accept()
    with conexion, open(archivo, "ab") as salida:
        while True:
            datos = conexion.recv(4096)
            if not datos:
                break
            salida.write(datos)
