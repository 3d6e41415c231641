#!/usr/bin/python3
"""Stand-in for the club's SQL Server (the connection string strSQL), on the web API stand-in's
PostgreSQL database. A TDS 7.4 listener on 127.0.0.1:1433 that speaks only what the data layer's
SqlClient calls send: prelogin (no encryption), login (any user), SQL batches, and RPC requests for
sp_executesql and CP_SCA_Registrar_Acceso. Statements run on PostgreSQL as they come, with the @
parameters bound; the procedure is servidor.py's registrar_acceso. Replies carry columns and rows
(int, bigint and nvarchar, null allowed), done, and an error when PostgreSQL refuses a statement.
    python3 sqlserver.py"""
import datetime
import re
import socketserver
import struct

import psycopg2

import servidor

COLACION = bytes.fromhex("0904d00034")  # Latin1_General_CI_AS, code page 1252
VERSION = bytes([11, 0, 0x0C, 0x1C])


def b_varchar(texto):
    return bytes([len(texto)]) + texto.encode("utf-16-le")


def token(tipo, datos):
    return struct.pack("<BH", tipo, len(datos)) + datos


def done(estado=0, filas=0, tipo=0xFD):
    return struct.pack("<BHHQ", tipo, estado, 0, filas)


def prelogin():
    # VERSION, ENCRYPTION (not supported: the login comes in clear), INSTOPT, THREADID, MARS.
    opciones = [(0, VERSION + b"\0\0"), (1, b"\x02"), (2, b"\0"), (3, b""), (4, b"\0")]
    inicio, cabecera, cuerpo = 5 * len(opciones) + 1, b"", b""
    for op, valor in opciones:
        cabecera += struct.pack(">BHH", op, inicio + len(cuerpo), len(valor))
        cuerpo += valor
    return cabecera + b"\xff" + cuerpo


def login():
    base = servidor.CONFIG["postgresql"]["dbname"]
    return (token(0xE3, b"\x01" + b_varchar(base) + b_varchar("master")) +
            token(0xE3, b"\x07\x05" + COLACION + b"\0") +
            token(0xAD, b"\x01" + bytes.fromhex("74000004") + b_varchar("sqlserver.py") + VERSION) + done())


def resultado(nombres, tipos, filas):
    """Column metadata and rows; a type is 4 or 8 (int, bigint) or 0 (nvarchar)."""
    r = struct.pack("<BH", 0x81, len(nombres))
    for nombre, t in zip(nombres, tipos):
        r += struct.pack("<IH", 0, 1) + (bytes([0x26, t]) if t else b"\xe7\x40\x1f" + COLACION) + b_varchar(nombre)
    for f in filas:
        r += b"\xd1"
        for v, t in zip(f, tipos):
            if v is None:
                r += b"\0" if t else b"\xff\xff"
            elif t:
                r += bytes([t]) + int(v).to_bytes(t, "little", signed=True)
            else:
                texto = str(servidor.valor(v)).encode("utf-16-le")
                r += struct.pack("<H", len(texto)) + texto
    return r


def error(mensaje):
    return token(0xAA, struct.pack("<iBB", 50000, 1, 16) + struct.pack("<H", len(mensaje)) +
                 mensaje.encode("utf-16-le") + b_varchar("") + b_varchar("") + struct.pack("<i", 1))


def leer_rpc(d):
    """Procedure name and parameters (name without @, value) of an RPC request."""
    p = struct.unpack_from("<I", d)[0]  # past ALL_HEADERS
    n = struct.unpack_from("<H", d, p)[0]
    if n == 0xFFFF:
        nombre, p = {10: "sp_executesql"}.get(struct.unpack_from("<H", d, p + 2)[0], ""), p + 4
    else:
        nombre, p = d[p + 2:p + 2 + 2 * n].decode("utf-16-le"), p + 2 + 2 * n
    p += 2  # option flags
    parametros = []
    while p < len(d):
        n = d[p]
        clave, tipo = d[p + 1:p + 1 + 2 * n].decode("utf-16-le").lstrip("@"), d[p + 2 + 2 * n]
        p += 3 + 2 * n
        if tipo == 0xE7:  # NVARCHAR: max length, collation, value
            largo = struct.unpack_from("<H", d, p + 7)[0]
            p += 9
            valor = None if largo == 0xFFFF else d[p:p + largo].decode("utf-16-le")
            p += 0 if largo == 0xFFFF else largo
        elif tipo in (0x26, 0x6F):  # INTN, DATETIMN: max length, value length, value
            largo = d[p + 1]
            v, p = d[p + 2:p + 2 + largo], p + 2 + largo
            if not v:
                valor = None
            elif tipo == 0x6F:
                dias, tics = struct.unpack("<iI", v)
                valor = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=dias, milliseconds=tics * 10 / 3)
            else:
                valor = int.from_bytes(v, "little", signed=True)
        else:
            raise ValueError("Tipo de parametro no soportado: 0x%02X" % tipo)
        parametros.append((clave, valor))
    return nombre, parametros


def ejecutar(cur, sql, parametros=None, fin=0xFD):
    cur.execute(sql, parametros)
    if cur.description is None:
        return done(0x10, max(cur.rowcount, 0), fin)
    tipos = [{20: 8, 21: 4, 23: 4}.get(c.type_code, 0) for c in cur.description]
    filas = cur.fetchall()
    return resultado([c.name for c in cur.description], tipos, filas) + done(0x10, len(filas), fin)


def atender(cur, tipo, d):
    if tipo == 0x01:  # SQL batch, past ALL_HEADERS
        return ejecutar(cur, d[struct.unpack_from("<I", d)[0]:].decode("utf-16-le"))
    nombre, p = leer_rpc(d)
    if nombre == "sp_executesql":  # statement and declarations (unnamed), then the parameters
        valores = dict(p[2:])
        sql = re.sub(r"@(\w+)", lambda m: "%(" + m.group(1) + ")s" if m.group(1) in valores else m.group(0),
                     p[0][1].replace("%", "%%"))
        return ejecutar(cur, sql, valores, 0xFE)
    if nombre.upper() == "CP_SCA_REGISTRAR_ACCESO":
        d = {k: v.strftime("%Y-%m-%d %H:%M:%S.%f") if isinstance(v, datetime.datetime) else v for k, v in p}
        rta = servidor.registrar_acceso(cur, d, graba=servidor.entero(d.get("pFlag_Graba")) != 0)
        tipos = [4 if isinstance(v, int) else 0 for v in rta.values()]
        return resultado(list(rta), tipos, [list(rta.values())]) + done(0x10, 1, 0xFE)
    raise ValueError("No existe el procedimiento " + nombre)


class Manejador(socketserver.BaseRequestHandler):
    def leer(self, n):
        datos = b""
        while len(datos) < n:
            parte = self.request.recv(n - len(datos))
            if not parte:
                raise EOFError
            datos += parte
        return datos

    def enviar(self, datos):
        for i in range(0, max(len(datos), 1), 4088):
            parte = datos[i:i + 4088]
            ultimo = i + 4088 >= len(datos)
            self.request.sendall(struct.pack(">BBHHBB", 4, 1 if ultimo else 0, len(parte) + 8, 0, (i // 4088 + 1) % 256, 0) + parte)

    def handle(self):
        con = servidor.conectar()
        con.autocommit = True
        try:
            while True:
                tipo, estado, datos = 0, 0, b""
                while not estado & 1:  # a message ends with the packet marked end of message
                    tipo, estado, largo = struct.unpack(">BBH", self.leer(8)[:4])
                    datos += self.leer(largo - 8)
                if tipo == 0x12:
                    self.enviar(prelogin())
                elif tipo == 0x10:
                    self.enviar(login())
                else:
                    with con.cursor() as cur:
                        try:
                            self.enviar(atender(cur, tipo, datos))
                        except (psycopg2.Error, ValueError, LookupError) as ex:
                            self.enviar(error(servidor.primera_linea(ex)) +
                                        done(0x02, 0, 0xFD if tipo == 0x01 else 0xFE))
        except EOFError:
            pass
        finally:
            con.close()


class Servidor(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    Servidor(("127.0.0.1", 1433), Manejador).serve_forever()
