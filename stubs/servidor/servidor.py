#!/usr/bin/python3
"""Stand-in for the club's web API server (ServidorPOST), backed by PostgreSQL.

Every request is a form POST with token, db, one action field set to "1" and data (JSON text).
The reply is compact JSON with data first: {"data":<payload>,"status":200,"message":""}.
Settings: servidor.ini beside this file.
"""
import base64
import configparser
import datetime
import decimal
import json
import os
import re
import secrets
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

import psycopg2

CONFIG = configparser.ConfigParser()
CONFIG.read(os.path.join(os.path.dirname(os.path.abspath(__file__)), "servidor.ini"))
SERVIDOR = CONFIG["servidor"]


class ErrorAPI(Exception):
    def __init__(self, status, message):
        super().__init__(message)
        self.status = status


def valor(v):
    if isinstance(v, datetime.datetime):
        return v.strftime("%Y-%m-%d %H:%M:%S.") + "%03d" % (v.microsecond // 1000)
    if isinstance(v, datetime.date):
        return v.strftime("%Y-%m-%d 00:00:00.000")
    if isinstance(v, decimal.Decimal):
        return int(v) if v == v.to_integral_value() else float(v)
    return v


def filas(cur, sql, params=()):
    cur.execute(sql, params)
    nombres = [d[0] for d in cur.description]
    return [dict(zip(nombres, map(valor, f))) for f in cur.fetchall()]


def fila(cur, sql, params=()):
    r = filas(cur, sql, params)
    return r[0] if r else None


def lista_o_null(r):
    return r if r else None


def tag(credencial):
    """A card given in its 10-digit form (the reader file's) is kept as its tag, the 8 hex digits of
    its bytes from last to first: the form the desk sends in mode I and the whitelist reads."""
    credencial = (credencial or "").strip()
    if re.fullmatch(r"[0-9]{10}", credencial) and int(credencial) < 2 ** 32:
        return int(credencial).to_bytes(4, "little").hex().upper()
    return credencial


def entero(v, defecto=0):
    try:
        return int(str(v).strip().strip("'"))
    except ValueError:
        return defecto


# ---- actions the first commit's data layer calls ----

def logon(cur, d):
    r = fila(cur, "SELECT id_usuario FROM usuarios WHERE usuario = %s AND password = %s",
             (d.get("pUsuario", ""), d.get("pPassword", "")))
    return {"Flag_Login_Exitoso": r["id_usuario"] if r else 0}


def cf_seg_user_validar(cur, d):
    r = fila(cur, "SELECT 1 AS ok FROM usuarios_permisos WHERE id_usuario = %s AND equate = %s",
             (entero(d.get("pId_Usuario")), d.get("pEquate", "")))
    return {"Flag_Permiso_Exitoso": 1 if r else 0}


def client_photo(cur, d):
    r = fila(cur, "SELECT foto FROM clientes_fotos WHERE id_cliente = %s", (entero(d.get("id_cliente")),))
    return {"foto": "data:;base64," + r["foto"] if r else ""}


def clientes_credencial_nueva(cur, d):
    id_cliente = entero(d.get("pId_Cliente"))
    credencial = tag(d.get("pCredencial_Nro"))
    r = fila(cur, "SELECT credencial_nro FROM clientes WHERE id_cliente = %s AND id_cliente <> 0", (id_cliente,))
    if r is None:
        raise ErrorAPI(404, "El cliente " + str(id_cliente) + " no existe")
    cur.execute("UPDATE clientes SET credencial_nro = %s WHERE id_cliente = %s", (credencial, id_cliente))
    cur.execute("INSERT INTO lb_novedades (id_controlador, id_cliente, credencial_nro, credencial_nro_anterior) "
                "SELECT id_controlador, %s, %s, %s FROM cd_controladores",
                (id_cliente, credencial, r["credencial_nro"] or ""))
    return {"Id_Cliente": id_cliente}


def get_browse_sca_clientes_elegir(cur, d):
    tipo = d.get("pTipo_Validacion")
    sql = ("SELECT c.id_cliente AS \"Codigo\", c.activo AS \"Activo\", coalesce(c.id_cliente_externo, '') AS \"Nro_Socio\", "
           "coalesce(c.razon_social, '') AS \"Apellido_Nombre\", coalesce(c.apellido, '') AS \"Apellido\", "
           "coalesce(c.nombre, '') AS \"Nombre\", coalesce(c.sexo, '') AS \"Sexo\", c.id_tipo_cli AS \"Id_Tipo_Cli\", "
           "coalesce(t.descripcion, '') AS \"Categoria\", coalesce(c.fecha_nac, '19000101') AS \"Fecha_Nac\", "
           "coalesce(c.id_tipo_doc, '') AS \"Tipo_Doc\", coalesce(c.doc_nro, 0) AS \"Doc_Nro\", "
           "coalesce(c.ult_cuota_paga, '19000101') AS \"Ult_Cuota_Paga\", coalesce(c.credencial_nro, '') AS \"Credencial_Nro\", "
           "coalesce(c.legajo, '') AS \"Legajo\" "
           "FROM clientes c LEFT JOIN clientes_tipos t ON t.id_tipo_cli = c.id_tipo_cli WHERE c.id_cliente <> 0 AND ")
    if tipo == "D":
        return lista_o_null(filas(cur, sql + "c.doc_nro = %s ORDER BY c.razon_social", (entero(d.get("pDoc")),)))
    if tipo == "R":
        return lista_o_null(filas(cur, sql + "c.razon_social ILIKE %s ORDER BY c.razon_social",
                                  ("%" + d.get("pRazon_Social", "") + "%",)))
    if tipo == "N":
        return lista_o_null(filas(cur, sql + "c.id_cliente_externo = %s ORDER BY c.razon_social",
                                  (d.get("pId_Cliente_Externo", ""),)))
    raise ErrorAPI(400, "Tipo de validacion invalido")


def sql_query(cur, d):
    # The SQL text runs as it is sent; CONVERT(VARCHAR(n), x) is the one T-SQL construct
    # PostgreSQL cannot parse, so only that is rewritten.
    query = re.sub(r"CONVERT\s*\(\s*(VARCHAR\s*\(\s*\d+\s*\))\s*,\s*([^()]+?)\s*\)", r"CAST(\2 AS \1)",
                   d.get("query", ""), flags=re.I)
    cur.execute(query)
    if cur.description is None:
        return None
    nombres = [x[0] for x in cur.description]
    return lista_o_null([dict(zip(nombres, map(valor, f))) for f in cur.fetchall()])


def client_acs_qr_generate(cur, d):
    id_cliente = entero(d.get("id_cliente"))
    if fila(cur, "SELECT 1 AS ok FROM clientes WHERE id_cliente = %s AND id_cliente <> 0", (id_cliente,)) is None:
        raise ErrorAPI(404, "El cliente " + str(id_cliente) + " no existe")
    token = secrets.token_hex(16)
    cur.execute("INSERT INTO clientes_links (id_cliente, token) VALUES (%s, %s)", (id_cliente, token))
    return {"url": SERVIDOR.get("url_qr") + token}


def api_welvilor_validar_socio(cur, d):
    r = fila(cur, "SELECT socio_habilitado FROM api_welvilor_socios WHERE id_cliente = %s", (entero(d.get("pId_Cliente")),))
    return {"SocioHabilitado": r["socio_habilitado"] if r else 0}


def cf_xparam(cur, d):
    r = fila(cur, "SELECT valor_parametro FROM xparametros WHERE id_parametro = %s", (d.get("pId_Parametro", ""),))
    return {"Valor_Parametro": r["valor_parametro"] if r else ""}


def get_clientes_tipos_elegir(cur, d):
    return lista_o_null(filas(cur, "SELECT id_tipo_cli AS \"Id_Tipo_Cli\", descripcion AS \"Descripcion\" "
                                   "FROM clientes_tipos WHERE seleccionable = 1 ORDER BY descripcion"))


# ---- actions of the data layer's JallaNor, CD_Accesos, CD_Controladores, CD_Controladores_Lectores
# and CD_Motivos ----

SELECT_CLIENTE = ("SELECT c.*, coalesce(t.descripcion, '') AS categoria, to_char(c.ult_cuota_paga, 'MM/YYYY') AS cuota, "
                  "coalesce(c.ult_cuota_paga, '19000101') < date_trunc('month', localtimestamp) AS impaga FROM clientes c "
                  "LEFT JOIN clientes_tipos t ON t.id_tipo_cli = c.id_tipo_cli WHERE c.id_cliente <> 0 AND ")


def documento_escaneado(dato):
    """The document number in an ID card scan, from the fields where LectorDNI takes it; 0 if dato
    is not a scan."""
    campos = dato.split('"')
    if len(campos) not in (8, 9, 15, 17):
        return 0
    return entero(re.sub(r"[\\FM]", "", campos[1 if len(campos) >= 15 else 4]))


def buscar_persona(cur, dato, doc=0):
    """The member whose card is dato, or whose document is dato (digits), is in dato (an ID card
    scan) or is doc."""
    dato = (dato or "").strip()
    docs = [n for n in (entero(dato, 0) if re.fullmatch(r"[0-9]{1,18}", dato) else 0, documento_escaneado(dato),
                        entero(doc)) if n > 0]
    return fila(cur, SELECT_CLIENTE + "(upper(trim(c.credencial_nro)) = upper(%s) OR c.doc_nro = ANY(%s)) "
                "ORDER BY (upper(trim(c.credencial_nro)) = upper(%s)) DESC, c.id_cliente LIMIT 1",
                (dato, docs, dato))


def fecha(texto):
    try:
        return datetime.datetime.strptime(texto, "%Y-%m-%d %H:%M:%S.%f")
    except (TypeError, ValueError):
        return datetime.datetime.now()


def registrar_es(cur, d, id_cliente, resultado, observacion, tag):
    cur.execute("INSERT INTO cd_es (fecha, fecha_evento, tipo, id_tarjeta, id_cliente, resultado, observacion, "
                "id_controlador, flag_permite_paso, id_cd_motivo) VALUES (%s, %s, %s, %s, %s, %s, %s, %s, %s, %s)",
                (fecha(d.get("pFecha")), fecha(d.get("pFechaEvento")) if d.get("pFechaEvento") else None,
                 (d.get("pTipoAcceso") or "E")[:1], tag, id_cliente, resultado, observacion[:200],
                 entero(d.get("pId_Controlador")), entero(d.get("pFlag_Permite_Paso")), entero(d.get("pId_CD_Motivo"))))


def registrar_acceso(cur, d, graba=True):
    tiempo = entero(cf_xparam(cur, {"pId_Parametro": "SCA_Tiempo_Mensaje"})["Valor_Parametro"], 5)
    c = buscar_persona(cur, d.get("pTag"), d.get("pDoc", 0))
    rta = {"Flag_Habilitado": 0, "Mensaje": "La Persona es inválida", "Info": "", "Foto": "", "Id_Cliente": 0,
           "Id_Cliente_Ref": 0, "Tiempo_Mensaje": tiempo, "Ape_Nom": ""}
    if c is not None:
        foto = fila(cur, "SELECT 1 AS ok FROM clientes_fotos WHERE id_cliente = %s", (c["id_cliente"],))
        rta.update(Id_Cliente=c["id_cliente"], Id_Cliente_Ref=c["id_cliente_ref"] or 0, Ape_Nom=c["razon_social"] or "",
                   Info=c["categoria"], Foto="S" if foto else "")
        if c["activo"] != 1:
            rta["Mensaje"] = "Socio inactivo"
        elif c["tipo_persona"] != "V" and c["impaga"]:
            rta["Mensaje"] = "Cuota impaga. Ult. cuota paga: " + (c["cuota"] or "ninguna")
        else:
            rta.update(Flag_Habilitado=1, Mensaje="Habilitado. " + c["categoria"])
    if graba:
        registrar_es(cur, d, rta["Id_Cliente"], "H" if rta["Flag_Habilitado"] == 1 else "R", rta["Mensaje"], d.get("pTag", ""))
    return rta


def controlador_nro_serie(cur, d):
    return fila(cur, "SELECT id_controlador AS \"Id_Controlador\", nro_serie AS \"Nro_Serie\" FROM cd_controladores "
                     "WHERE nro_serie = %s", (d.get("pNro_Serie", ""),))


def cliente_ape_nom(cur, d):
    r = fila(cur, "SELECT coalesce(razon_social, '') AS \"Ape_Nom\" FROM clientes WHERE id_cliente = %s",
             (entero(d.get("pId_Cliente")),))
    return r or {"Ape_Nom": ""}


def cliente_datos_adicionales(cur, d):
    r = fila(cur, "SELECT coalesce(dbo.cf_sca_datosadicionales(%s, 0, getdate()), '') AS \"DatoAdicional\"",
             (entero(d.get("pId_Cliente")),))
    return r


def cliente_id(cur, d):
    c = buscar_persona(cur, d.get("pDato"))
    return {"Id_Cliente": c["id_cliente"] if c else 0}


def log_registrar(cur, d):
    cur.execute("INSERT INTO cd_log (tipo, descripcion, id_acceso) VALUES (%s, %s, %s) RETURNING id_log",
                (d.get("pTipo", ""), d.get("pDescripcion", ""), entero(d.get("pId_Acceso"))))
    return {"Id_Log": cur.fetchone()[0]}


def visita_registrar(cur, d):
    doc = entero(d.get("pDoc_Nro"))
    apellido, nombre = d.get("pApellido", ""), d.get("pNombre", "")
    datos = (apellido + ", " + nombre, apellido, nombre, d.get("pSexo", "M")[:1], entero(d.get("pId_Tipo_Cli")),
             fecha(d.get("pFecha_Nac")), doc, tag(d.get("pCredencial_Nro")) or None)
    r = fila(cur, "SELECT id_cliente FROM clientes WHERE doc_nro = %s AND id_cliente <> 0", (doc,)) if doc > 0 else None
    if r:
        id_cliente = r["id_cliente"]
        cur.execute("UPDATE clientes SET razon_social = %s, apellido = %s, nombre = %s, sexo = %s, id_tipo_cli = %s, "
                    "fecha_nac = %s, doc_nro = %s, credencial_nro = coalesce(%s, credencial_nro) WHERE id_cliente = %s",
                    datos + (id_cliente,))
    else:
        cur.execute("INSERT INTO clientes (razon_social, apellido, nombre, sexo, id_tipo_cli, fecha_nac, doc_nro, "
                    "credencial_nro, activo, id_tipo_doc, tipo_persona) VALUES (%s, %s, %s, %s, %s, %s, %s, %s, 1, 'DNI', 'V') "
                    "RETURNING id_cliente", datos)
        id_cliente = cur.fetchone()[0]
    if d.get("pFoto"):
        # The photo comes as the hex digits of its bytes and is kept, like every photo, as base64.
        cur.execute("INSERT INTO clientes_fotos VALUES (%s, %s) ON CONFLICT (id_cliente) DO UPDATE SET foto = EXCLUDED.foto",
                    (id_cliente, base64.b64encode(bytes.fromhex(d["pFoto"])).decode()))
    if entero(d.get("pFlag_GrabaRegistro"), 1) == 1:
        registrar_es(cur, d, id_cliente, "V", "Visita: " + d.get("pMotivoIngreso", ""), d.get("pCredencial_Nro", ""))
    return {"Id_Cliente": id_cliente}


def patente_registrar(cur, d):
    cur.execute("INSERT INTO cd_patentes (doc_nro, motivo_ingreso, id_usuario_alta, id_cliente, id_cliente_ref, "
                "id_cliente_externo, id_controlador, credencial_nro, flag_permite_paso, id_cd_motivo) "
                "VALUES (%s, %s, %s, %s, %s, %s, %s, %s, %s, %s) RETURNING id_patente",
                (entero(d.get("pDoc_Nro")), d.get("pMotivoIngreso", ""), entero(d.get("pId_Usuario_Alta")),
                 entero(d.get("pId_Cliente")), entero(d.get("pId_Cliente_Ref")), d.get("pId_Cliente_Externo", ""),
                 entero(d.get("pId_Controlador")), d.get("pCredencial_Nro", ""), entero(d.get("pFlag_Permite_Paso")),
                 entero(d.get("pId_CD_Motivo"))))
    id_patente = cur.fetchone()[0]
    if entero(d.get("pFlag_GrabaRegistro"), 1) == 1:
        registrar_es(cur, d, entero(d.get("pId_Cliente")), "F", "Ingreso forzado: " + d.get("pMotivoIngreso", ""),
                     d.get("pCredencial_Nro", ""))
    return {"Id_Patente": str(id_patente) if entero(d.get("pTraerMax_Patente")) == 1 else ""}


def lb_novedades(cur, d):
    ids = [entero(x) for x in d.get("pListado_Id_Controladores", "").split(",") if x.strip()]
    return filas(cur, "SELECT n.id_controlador AS \"Id_Controlador\", n.id_novedad AS \"Id_Novedad\", "
                      "n.id_cliente AS \"Id_Cliente\", coalesce(n.credencial_nro, '') AS \"Credencial_Nro\", "
                      "coalesce(n.credencial_nro_anterior, '') AS \"Credencial_Nro_Anterior\", "
                      "coalesce(c.razon_social, '') AS \"Razon_Social\", "
                      "(EXISTS (SELECT 1 FROM clientes_hd h WHERE h.id_cliente = n.id_cliente))::int AS \"Flag_Tiene_Huella\" "
                      "FROM lb_novedades n JOIN clientes c ON c.id_cliente = n.id_cliente "
                      "WHERE n.id_controlador = ANY(%s) ORDER BY n.id_novedad", (ids,))


def clientes_huellas(cur, d):
    return filas(cur, "SELECT h.id_cliente AS \"Id_Cliente\", h.nro AS \"Nro\", h.huella AS \"HuellaST\", "
                      "coalesce(dbo.cf_credencial_nro_format_itelek(c.credencial_nro), '0')::bigint AS \"Credencial_Nro\" "
                      "FROM clientes_hd h JOIN clientes c ON c.id_cliente = h.id_cliente "
                      "WHERE (%s > 0 AND h.id_cliente = %s) OR (%s = 0 AND (%s = '' OR upper(c.credencial_nro) = upper(%s))) "
                      "ORDER BY h.id_cliente, h.nro",
                 (entero(d.get("pId_Cliente")),) * 3 + (d.get("pCredencial_Nro", "").strip(),) * 2)


RESULTADO = "CASE e.resultado WHEN 'H' THEN 'HABILITADO' WHEN 'V' THEN 'VISITA' WHEN 'F' THEN 'FORZADO' ELSE 'RECHAZADO' END"


def ultimos_accesos(cur, d):
    return filas(cur, "SELECT to_char(e.fecha, 'DD/MM/YYYY') AS \"Fecha\", to_char(e.fecha, 'HH24:MI:SS') AS \"Hora\", "
                      + RESULTADO + " AS \"Resultado\", coalesce(e.observacion, '') AS \"Motivo\", "
                      "coalesce(a.acceso, '') AS \"Acceso\", coalesce(k.controlador, '') AS \"Controlador\" "
                      "FROM cd_es e LEFT JOIN cd_controladores k ON k.id_controlador = e.id_controlador "
                      "LEFT JOIN cd_accesos a ON a.id_acceso = k.id_acceso WHERE e.id_cliente = %s "
                      "ORDER BY e.fecha DESC, e.id_es DESC LIMIT 20", (entero(d.get("pId_Cliente")),))


def rpt_ult_accesos(cur, d):
    return filas(cur, "SELECT e.id_es AS \"Id_ES\", to_char(e.fecha, 'DD/MM/YYYY') AS \"Fecha\", "
                      "to_char(e.fecha, 'HH24:MI:SS') AS \"Hora\", e.tipo AS \"Tipo\", coalesce(e.id_tarjeta, '') AS \"Id_Tarjeta\", "
                      "coalesce(e.id_cliente, 0) AS \"Id_Cliente\", coalesce(c.razon_social, '') AS \"Razon_Social\", "
                      + RESULTADO + " AS \"Resultado\", coalesce(e.observacion, '') AS \"Observacion\", "
                      "coalesce(e.id_controlador, 0) AS \"Id_Controlador\", coalesce(k.controlador, '') AS \"Controlador\", "
                      "coalesce(k.id_acceso, 0) AS \"Id_Acceso\", coalesce(a.acceso, '') AS \"Acceso\" "
                      "FROM cd_es e LEFT JOIN clientes c ON c.id_cliente = e.id_cliente "
                      "LEFT JOIN cd_controladores k ON k.id_controlador = e.id_controlador "
                      "LEFT JOIN cd_accesos a ON a.id_acceso = k.id_acceso WHERE (%s = 0 OR k.id_acceso = %s) "
                      "ORDER BY e.fecha DESC, e.id_es DESC LIMIT %s",
                 (entero(d.get("pId_Acceso")), entero(d.get("pId_Acceso")), max(entero(d.get("pCantRegistros")), 0)))


def rpt_log_detallado(cur, d):
    return filas(cur, "SELECT id_log AS \"Id_Log\", tipo AS \"Tipo\", to_char(fecha, 'YYYY-MM-DD HH24:MI:SS') AS \"Fecha\", "
                      "descripcion AS \"Descripcion\" FROM cd_log WHERE (%s = 0 OR id_acceso = %s) "
                      "ORDER BY fecha DESC, id_log DESC LIMIT %s",
                 (entero(d.get("pId_Acceso")), entero(d.get("pId_Acceso")), max(entero(d.get("pCantRegistros")), 0)))


def accesos_intelektron(cur, d):
    return filas(cur, "SELECT a.id_acceso AS \"Id_Acceso\", a.acceso AS \"Acceso\", count(k.id_controlador) AS \"Cant_Controladores\", "
                      "coalesce(sum(k.conectado), 0) AS \"Cant_Controladores_Conectados\" FROM cd_accesos a "
                      "LEFT JOIN cd_controladores k ON k.id_acceso = a.id_acceso GROUP BY a.id_acceso, a.acceso ORDER BY a.id_acceso")


def controladores_intelektron(cur, d):
    return filas(cur, "SELECT k.id_controlador AS \"Id_Controlador\", k.controlador AS \"Controlador\", k.nro_serie AS \"Nro_Serie\", "
                      "k.id_acceso AS \"Id_Acceso\", coalesce(a.acceso, '') AS \"Acceso\", k.tipo AS \"Tipo\", k.estado AS \"Estado\" "
                      "FROM cd_controladores k LEFT JOIN cd_accesos a ON a.id_acceso = k.id_acceso ORDER BY k.id_controlador")


def controladores_lectores(cur, d):
    return filas(cur, "SELECT id_lector AS \"Id_Lector\", activo = 1 AS \"Activo\", id_controlador AS \"Id_Controlador\", "
                      "coalesce(sentido_acceso, '') AS \"Sentido_Acceso\", coalesce(tipo_lector, '') AS \"Tipo_Lector\", "
                      "coalesce(tipo_conversion, '') AS \"Tipo_Conversion\", coalesce(source_id, '') AS \"Source_Id\", "
                      "coalesce(fabricante, '') AS \"Fabricante\", coalesce(observacion, '') AS \"Observacion\" "
                      "FROM cd_controladores_lectores WHERE id_controlador = %s ORDER BY id_lector",
                 (entero(d.get("pId_Controlador")),))


def motivos_seleccionables(cur, d):
    return filas(cur, "SELECT id_cd_motivo AS \"Id_CD_Motivo\", descripcion AS \"Descripcion\" FROM cd_motivos "
                      "WHERE seleccionable = 1 ORDER BY id_cd_motivo")


ACCIONES = {
    "logon": logon,
    "CF_Seg_User_Validar": cf_seg_user_validar,
    "client_photo": client_photo,
    "Clientes_Credencial_Nueva": clientes_credencial_nueva,
    "getBrowse_SCA_Clientes_Elegir": get_browse_sca_clientes_elegir,
    "sql_query": sql_query,
    "client_acs_qr_generate": client_acs_qr_generate,
    "API_Welvilor_Validar_Socio": api_welvilor_validar_socio,
    "CF_xParam": cf_xparam,
    "getClientesTiposElegir": get_clientes_tipos_elegir,
    "registrar_acceso": registrar_acceso,
    "registrar_acceso_sin_grabado": lambda cur, d: registrar_acceso(cur, d, graba=False),
    "controlador_nro_serie": controlador_nro_serie,
    "cliente_ape_nom": cliente_ape_nom,
    "cliente_datos_adicionales": cliente_datos_adicionales,
    "cliente_id": cliente_id,
    "log_registrar": log_registrar,
    "visita_registrar": visita_registrar,
    "patente_registrar": patente_registrar,
    "lb_novedades": lb_novedades,
    "clientes_huellas": clientes_huellas,
    "ultimos_accesos": ultimos_accesos,
    "rpt_ult_accesos": rpt_ult_accesos,
    "rpt_ult_accesos_filtro": rpt_ult_accesos,
    "rpt_log_detallado": rpt_log_detallado,
    "accesos_intelektron": accesos_intelektron,
    "controladores_intelektron": controladores_intelektron,
    "controladores_lectores": controladores_lectores,
    "motivos_seleccionables": motivos_seleccionables,
}


def primera_linea(ex):
    """The first line of an error's message, or its type's name when it has none."""
    return (str(ex).strip().splitlines() or [type(ex).__name__])[0]


def conectar():
    pg = CONFIG["postgresql"]
    return psycopg2.connect(host=pg["host"], port=pg["port"], dbname=pg["dbname"], user=pg["user"],
                            password=pg["password"])


def atender(form):
    if form.get("token") != SERVIDOR.get("token"):
        raise ErrorAPI(401, "Token invalido")
    if form.get("db") != SERVIDOR.get("base_datos"):
        raise ErrorAPI(400, "Base de datos inexistente: " + form.get("db", ""))
    acciones = [a for a in ACCIONES if form.get(a) == "1"]
    if not acciones:
        raise ErrorAPI(404, "Accion inexistente")
    try:
        data = json.loads(form.get("data") or "{}")
    except ValueError:
        raise ErrorAPI(400, "data no es un JSON valido")
    with conectar() as con:
        with con.cursor() as cur:
            try:
                return ACCIONES[acciones[0]](cur, data)
            except (psycopg2.Error, LookupError, TypeError, ValueError) as ex:
                raise ErrorAPI(500, primera_linea(ex))


class Manejador(BaseHTTPRequestHandler):
    def do_POST(self):
        largo = int(self.headers.get("Content-Length") or 0)
        form = {k: v[0] for k, v in urllib.parse.parse_qs(self.rfile.read(largo).decode("utf-8"),
                                                          keep_blank_values=True).items()}
        try:
            rta = {"data": atender(form), "status": 200, "message": ""}
        except ErrorAPI as ex:
            rta = {"data": None, "status": ex.status, "message": str(ex)}
        cuerpo = json.dumps(rta, separators=(",", ":"), ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)

    def log_message(self, formato, *args):
        sys.stderr.write("servidor: " + (formato % args) + "\n")


if __name__ == "__main__":
    ThreadingHTTPServer((SERVIDOR.get("host"), SERVIDOR.getint("port")), Manejador).serve_forever()
