#!/usr/bin/python3
"""Stand-in for the club's FTP server (ServidorLB, ftp://127.0.0.1/), on Debian's pyftpdlib. It
serves the folder raiz/ beside this file, read only, on 127.0.0.1:21: member photos under fotos/
and the version file DorleDor.ver. Any user and password are let in, since each caller sends its
own login and there is no real account to check.
    python3 ftp.py"""
import os

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

RAIZ = os.path.join(os.path.dirname(os.path.abspath(__file__)), "raiz")


class CualquierUsuario(DummyAuthorizer):
    def validate_authentication(self, username, password, handler):
        pass

    def has_user(self, username):
        return True

    def get_home_dir(self, username):
        return RAIZ

    def get_perms(self, username):
        return "elr"

    def has_perm(self, username, perm, path=None):
        return perm in "elr"

    def get_msg_login(self, username):
        return "Bienvenido"

    def get_msg_quit(self, username):
        return "Adios"


FTPHandler.authorizer = CualquierUsuario()
FTPServer(("127.0.0.1", 21), FTPHandler).serve_forever()
