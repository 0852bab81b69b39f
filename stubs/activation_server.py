#!/usr/bin/env python3
"""Stand-in for the activation server, which can't be had here: it listens on the address of the
ActivationServer setting in src/App.config (or in the config file given as the first argument)
and refuses every registration key. Nothing makes it accept one."""
import http.server, os, sys, urllib.parse, xml.etree.ElementTree as ET

config = sys.argv[1] if len(sys.argv) > 1 else os.path.join(os.path.dirname(__file__), "..", "src", "App.config")
address = ET.parse(config).find("appSettings/add[@key='ActivationServer']").get("value")
url = urllib.parse.urlsplit(address)


class Refuse(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        body = b"REFUSED"
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = http.server.HTTPServer((url.hostname, url.port), Refuse)
print("activation server stand-in (refuses every key) on", address, flush=True)
server.serve_forever()
