# Stand-in reader's FTP service: serves the reader's folder (its shading images and image
# buffer) with pyftpdlib.
# Started by the stand-in (Program.StartFtp); ends when its standard input closes, i.e. with the
# stand-in.  Usage: python3 ftp_server.py ROOT PORT USER PASSWORD
import os
import sys
import threading

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

root, port, user, password = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4]
authorizer = DummyAuthorizer()
authorizer.add_user(user, password, root, perm="elradfmw")
FTPHandler.authorizer = authorizer
server = FTPServer(("127.0.0.1", port), FTPHandler)
threading.Thread(target=lambda: (sys.stdin.read(), os._exit(0)), daemon=True).start()
server.serve_forever()
