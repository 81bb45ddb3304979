#!/usr/bin/env python3
"""Stand-in for the download mirror (drive.google.com) that the program fetches its version file,
online hash lists, home-page address and new-version archive from.

It listens on 127.0.0.1 and takes the requests that a client sends through http_proxy, such as
GET http://drive.google.com/uc?export=download&id=ID, and answers with the file named ID from the
folder it is given (404 for an unknown id).

    python3 mirror.py PORT [FOLDER]
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit


class Mirror(BaseHTTPRequestHandler):
    folder = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'files')

    def do_GET(self):
        ids = parse_qs(urlsplit(self.path).query).get('id', [''])
        name = os.path.basename(ids[0])
        path = os.path.join(self.folder, name)
        if not name or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, 'rb') as f:
            data = f.read()
        self.send_response(200)
        self.send_header('Content-Type', 'application/octet-stream')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    if len(sys.argv) > 2:
        Mirror.folder = os.path.abspath(sys.argv[2])
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Mirror).serve_forever()
