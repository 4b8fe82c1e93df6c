#!/usr/bin/env python3
# Stand-in for the download servers that setup names (CTNetInstaller.exe, SQL Express setup,
# CTRemoteHost.exe): a small HTTP server on 127.0.0.1 that setup reaches through http_proxy. It serves
# the files of a folder laid out as HOST/PATH, with their length, and 404 for anything else.
# Usage: download_server.py FOLDER PORTFILE  (listens on a free port and writes it to PORTFILE)
import http.server
import os
import sys
import urllib.parse

folder = os.path.abspath(sys.argv[1])


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0]
        path = os.path.normpath(os.path.join(folder, host, urllib.parse.unquote(url.path).lstrip("/")))
        if not path.startswith(folder + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), Handler)
with open(sys.argv[2], "w") as f:
    f.write(str(server.server_address[1]))
server.serve_forever()
