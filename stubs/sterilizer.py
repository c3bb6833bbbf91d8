#!/usr/bin/python3
"""Stand-in for the sterilizer device that DataSter backs up (the real one is a machine on the LAN).

    stubs/sterilizer.py SERIAL FOLDER

Serves FOLDER read-only over FTP on 127.0.0.1 port 21 to user SERIAL, password SERIAL, and answers
DISCOVER on UDP port 30303 with SERIAL, as the sterilizer does. FOLDER holds
REPORTS/<range>/M<serial>C<5-digit cycle>_info.ini (with file_name=<pdf name>) and the PDF beside it,
the layout that Autoclave.CreateDummyFiles(FOLDER + "\\REPORTS", cycle) writes. Before serving it
writes REPORTS/status.ini from the info files present: last = the highest cycle, first = the lowest.
The FTP work is done by pyftpdlib (Debian's python3-pyftpdlib).
"""
import glob
import os
import re
import socket
import sys
import threading

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

DISCOVERY_PORT = 30303


def write_status(reports, serial):
    infos = glob.glob(os.path.join(reports, '*', 'M%sC*_info.ini' % serial))
    cycles = [int(re.search(r'C(\d{5})_info\.ini$', name).group(1)) for name in infos]
    with open(os.path.join(reports, 'status.ini'), 'w') as status:
        status.write('last_cycle_index=%d\nfirst_cycle_index=%d\n' % (max(cycles, default=0), min(cycles, default=1)))


def answer_discovery(serial):
    udp = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    udp.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    udp.bind(('', DISCOVERY_PORT))
    while True:
        request, sender = udp.recvfrom(64)
        if request.strip() == b'DISCOVER':
            udp.sendto(serial.encode('ascii'), sender)


def main():
    serial, folder = sys.argv[1], os.path.abspath(sys.argv[2])
    write_status(os.path.join(folder, 'REPORTS'), serial)
    threading.Thread(target=answer_discovery, args=(serial,), daemon=True).start()
    authorizer = DummyAuthorizer()
    authorizer.add_user(serial, serial, folder, perm='elr')
    handler = FTPHandler
    handler.authorizer = authorizer
    FTPServer(('127.0.0.1', 21), handler).serve_forever()


if __name__ == '__main__':
    main()
