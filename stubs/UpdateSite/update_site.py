#!/usr/bin/env python3
"""Stand-in for the product's update site: answers every GET with the given version as its first line.

Usage: python3 update_site.py PORT VERSION   (listens on 127.0.0.1:PORT)
Start bcWebCam with http_proxy=http://127.0.0.1:PORT so that its update check reaches it.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

port, version = int(sys.argv[1]), sys.argv[2]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = (version + "\r\n").encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
