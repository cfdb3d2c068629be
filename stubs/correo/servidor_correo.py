#!/usr/bin/python3
# Stand-in for the SMTP servers that Controles sends through (smtp.gmail.com:587 with STARTTLS and
# mail.brisavent.example:25), which cannot be reached here. It listens on 127.0.0.1 with Debian's
# aiosmtpd and keeps each message it receives as a file (.eml) in the folder given as first argument.
import os
import ssl
import sys
import time
import uuid

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult


class Guarda:
    def __init__(self, carpeta):
        self.carpeta = carpeta

    async def handle_DATA(self, server, session, envelope):
        nombre = os.path.join(self.carpeta, "%d-%s.eml" % (time.time_ns(), uuid.uuid4().hex[:8]))
        with open(nombre, "wb") as fichero:
            fichero.write(("X-Para: %s\r\n" % ", ".join(envelope.rcpt_tos)).encode())
            fichero.write(envelope.original_content)
        return "250 Message accepted"


def acepta(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=True)


def main():
    carpeta, certificado, clave = sys.argv[1:4]
    os.makedirs(carpeta, exist_ok=True)
    tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    tls.load_cert_chain(certificado, clave)
    tls.set_ciphers("DEFAULT:@SECLEVEL=0")  # Mono's TLS client offers only older signature algorithms
    servidores = [
        Controller(Guarda(carpeta), hostname="127.0.0.1", port=25, authenticator=acepta, auth_require_tls=False),
        Controller(Guarda(carpeta), hostname="127.0.0.1", port=587, authenticator=acepta, auth_require_tls=False,
                   tls_context=tls),
    ]
    for servidor in servidores:
        servidor.start()
    while True:
        time.sleep(3600)


if __name__ == "__main__":
    main()
