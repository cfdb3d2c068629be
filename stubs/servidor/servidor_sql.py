#!/usr/bin/python3
# Stand-in for the vendor's SQL Server (tables COL_APLICACIONES, COL_USOS, COL_CORREOS), which cannot be
# reached here. It speaks just enough of the TDS protocol on 127.0.0.1 for System.Data.SqlClient without
# encryption: PRELOGIN, LOGIN7, SQL batches and RPC sp_executesql, and it runs the statements the library
# sends (SELECT a column or MAX(column) FROM a table [WHERE column=value], INSERT INTO table(columns)
# VALUES(...)) over rows kept in a JSON file. Arguments: port, data file.
import json
import re
import socket
import struct
import sys
import threading

PUERTO, ARCHIVO = int(sys.argv[1]), sys.argv[2]
cerrojo = threading.Lock()
COLACION = b"\x09\x04\xd0\x00\x34"  # Latin1_General_CI_AS


def b_varchar(texto):
    return bytes([len(texto)]) + texto.encode("utf-16-le")


def us_varchar(texto):
    return struct.pack("<H", len(texto)) + texto.encode("utf-16-le")


def token(tipo, cuerpo):
    return bytes([tipo]) + struct.pack("<H", len(cuerpo)) + cuerpo


def done(tipo, estado, filas, orden=0):
    return bytes([tipo]) + struct.pack("<HHQ", estado, orden, filas)


def paquetes(conexion, tipo, datos):
    tamano = 4096 - 8
    trozos = [datos[i:i + tamano] for i in range(0, len(datos), tamano)] or [b""]
    for numero, trozo in enumerate(trozos, 1):
        fin = 1 if numero == len(trozos) else 0
        conexion.sendall(struct.pack(">BBHHBB", tipo, fin, len(trozo) + 8, 0, numero % 256, 0) + trozo)


def recibe(conexion):
    tipo, mensaje = None, b""
    while True:
        cabecera = lee(conexion, 8)
        if not cabecera:
            return None, None
        tipo, estado, longitud = struct.unpack(">BBH", cabecera[:4])
        mensaje += lee(conexion, longitud - 8)
        if estado & 1:
            return tipo, mensaje


def lee(conexion, cuantos):
    datos = b""
    while len(datos) < cuantos:
        trozo = conexion.recv(cuantos - len(datos))
        if not trozo:
            return b""
        datos += trozo
    return datos


def valor_sql(texto, parametros):
    texto = texto.strip()
    if texto.startswith("@"):
        return parametros.get(texto.upper())
    if texto.startswith("'"):
        return texto[1:-1].replace("''", "'")
    return float(texto) if "." in texto else int(texto)


def partes(lista):
    return [p for p in re.findall(r"'(?:[^']|'')*'|[^,]+", lista)]


def ejecuta(sql, parametros):
    """Runs one statement; returns (columns, rows) for a SELECT or the count of inserted rows."""
    with cerrojo:
        with open(ARCHIVO) as f:
            tablas = json.load(f)
        insercion = re.match(r"\s*INSERT INTO (\w+)\s*\(([^)]*)\)\s*VALUES\s*\((.*)\)\s*$", sql, re.I | re.S)
        if insercion:
            tabla, columnas, valores = insercion.groups()
            fila = dict(zip([c.strip().upper() for c in columnas.split(",")], [valor_sql(v, parametros) for v in partes(valores)]))
            tablas.setdefault(tabla.upper(), []).append(fila)
            with open(ARCHIVO, "w") as f:
                json.dump(tablas, f, ensure_ascii=False, indent=1)
            return 1
        consulta = re.match(r"\s*SELECT (\w+|MAX\((\w+)\)) FROM (\w+)(?: WHERE (\w+)\s*=\s*(\S+))?\s*$", sql, re.I)
        if not consulta:
            raise ValueError("Sentencia no admitida: " + sql)
        expresion, maximo, tabla, columna, valor = consulta.groups()
        filas = tablas.get(tabla.upper(), [])
        if columna:
            filas = [f for f in filas if f.get(columna.upper()) == valor_sql(valor, parametros)]
        if maximo:
            valores = [f[maximo.upper()] for f in filas if f.get(maximo.upper()) is not None]
            return [expresion], [[max(valores) if valores else None]]
        return [expresion], [[f.get(expresion.upper())] for f in filas]


def resultado(columnas, filas):
    def tipo(valores):
        if all(v is None or isinstance(v, int) for v in valores):
            return b"\x26\x08", lambda v: b"\x00" if v is None else b"\x08" + struct.pack("<q", v)
        if all(v is None or isinstance(v, (int, float)) for v in valores):
            return b"\x6d\x08", lambda v: b"\x00" if v is None else b"\x08" + struct.pack("<d", v)
        return b"\xe7\x40\x1f" + COLACION, lambda v: b"\xff\xff" if v is None else us_bytes(str(v))
    us_bytes = lambda t: struct.pack("<H", len(t.encode("utf-16-le"))) + t.encode("utf-16-le")
    tipos = [tipo([f[i] for f in filas]) for i in range(len(columnas))]
    cuerpo = b"\x81" + struct.pack("<H", len(columnas))
    for nombre, (info, _) in zip(columnas, tipos):
        cuerpo += struct.pack("<IH", 0, 0x0001) + info + b_varchar(nombre)
    for fila in filas:
        cuerpo += b"\xd1" + b"".join(escribe(v) for v, (_, escribe) in zip(fila, tipos))
    return cuerpo, len(filas)


def responde(sql, parametros, rpc):
    try:
        salida = ejecuta(sql, parametros)
        cuerpo, filas = resultado(*salida) if isinstance(salida, tuple) else (b"", salida)
        if rpc:
            return cuerpo + done(0xFF, 0x10, filas) + b"\x79" + struct.pack("<i", 0) + done(0xFE, 0, 0)
        return cuerpo + done(0xFD, 0x10, filas)
    except Exception as error:
        texto = str(error)
        mensaje = struct.pack("<iBB", 50000, 1, 16) + us_varchar(texto) + b_varchar("stub") + b_varchar("") + struct.pack("<i", 1)
        return token(0xAA, mensaje) + done(0xFE if rpc else 0xFD, 0x02, 0)


def lee_rpc(datos):
    pos = struct.unpack("<I", datos[:4])[0]
    if struct.unpack("<H", datos[pos:pos + 2])[0] == 0xFFFF:
        pos += 4
    else:
        pos += 2 + 2 * struct.unpack("<H", datos[pos:pos + 2])[0]
    pos += 2
    valores = []
    while pos < len(datos):
        largo = datos[pos]
        nombre = datos[pos + 1:pos + 1 + 2 * largo].decode("utf-16-le")
        pos += 1 + 2 * largo + 1
        tipo = datos[pos]
        if tipo not in (0xE7, 0xEF, 0xA7, 0xAF):
            raise ValueError("Tipo de parámetro no admitido: %x" % tipo)
        maximo = struct.unpack("<H", datos[pos + 1:pos + 3])[0]
        pos += 3 + 5
        if maximo == 0xFFFF:
            total = struct.unpack("<Q", datos[pos:pos + 8])[0]
            pos += 8
            texto = b""
            while total != 0xFFFFFFFFFFFFFFFF:
                trozo = struct.unpack("<I", datos[pos:pos + 4])[0]
                pos += 4
                if trozo == 0:
                    break
                texto += datos[pos:pos + trozo]
                pos += trozo
            valor = texto
        else:
            largo = struct.unpack("<H", datos[pos:pos + 2])[0]
            pos += 2
            valor = None if largo == 0xFFFF else datos[pos:pos + largo]
            pos += 0 if largo == 0xFFFF else largo
        codificacion = "utf-16-le" if tipo in (0xE7, 0xEF) else "latin-1"
        valores.append((nombre.upper(), None if valor is None else valor.decode(codificacion)))
    sql = valores[0][1]
    return sql, dict(valores[2:])


def atiende(conexion):
    with conexion:
        while True:
            tipo, datos = recibe(conexion)
            if tipo is None:
                return
            if tipo == 0x12:
                opciones = [(0, b"\x0f\x00\x07\xd0\x00\x00"), (1, b"\x02"), (2, b"\x00"), (3, b"\x00\x00\x00\x00"), (4, b"\x00")]
                inicio, cabeza, cuerpo = 5 * len(opciones) + 1, b"", b""
                for numero, valor in opciones:
                    cabeza += struct.pack(">BHH", numero, inicio + len(cuerpo), len(valor))
                    cuerpo += valor
                paquetes(conexion, 4, cabeza + b"\xff" + cuerpo)
            elif tipo == 0x10:
                acuse = b"\x01" + b"\x74\x00\x00\x04" + b_varchar("stub") + b"\x0f\x00\x07\xd0"
                cambios = token(0xE3, b"\x01" + b_varchar("BRISAVENT") + b_varchar("master"))
                cambios += token(0xE3, b"\x04" + b_varchar("4096") + b_varchar("4096"))
                cambios += token(0xE3, b"\x07\x05" + COLACION + b"\x00")
                paquetes(conexion, 4, token(0xAD, acuse) + cambios + done(0xFD, 0, 0))
            elif tipo == 0x01:
                salto = struct.unpack("<I", datos[:4])[0]
                paquetes(conexion, 4, responde(datos[salto:].decode("utf-16-le"), {}, False))
            elif tipo == 0x03:
                sql, parametros = lee_rpc(datos)
                paquetes(conexion, 4, responde(sql, parametros, True))
            elif tipo == 0x06:
                paquetes(conexion, 4, done(0xFD, 0x20, 0))


servidor = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
servidor.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
servidor.bind(("127.0.0.1", PUERTO))
servidor.listen(8)
while True:
    cliente, _ = servidor.accept()
    threading.Thread(target=atiende, args=(cliente,), daemon=True).start()
