#!/usr/bin/python3
# Stand-in for the troubleshoot console's mail server, built on Debian's aiosmtpd: an SMTP server
# that requires STARTTLS and a login before it takes a message, then prints the message (or, with a
# folder given, delivers it into that Maildir). Mono's SmtpClient speaks TLS 1.0 only, so the
# server accepts TLS 1.0 and the signatures it needs.
# Usage: mailserver.py HOST:PORT CERTFILE KEYFILE USER PASSWORD [MAILDIR]
import ssl
import sys
import time
import warnings

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Debugging, Mailbox
from aiosmtpd.smtp import AuthResult

warnings.simplefilter('ignore', DeprecationWarning)
host, port = sys.argv[1].rsplit(':', 1)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.minimum_version = ssl.TLSVersion.TLSv1
context.set_ciphers('DEFAULT:@SECLEVEL=0')
context.load_cert_chain(sys.argv[2], sys.argv[3])
login = (sys.argv[4].encode(), sys.argv[5].encode())


def authenticate(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=(auth_data.login, auth_data.password) == login)


handler = Mailbox(sys.argv[6]) if len(sys.argv) > 6 else Debugging(sys.stdout)
Controller(handler, hostname=host, port=int(port), tls_context=context, require_starttls=True,
           authenticator=authenticate, auth_required=True).start()
while True:
    time.sleep(3600)
