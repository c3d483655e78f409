#!/usr/bin/env python3
"""Stand-in for the outside servers that the product calls, which can't be reached here.

It listens on 127.0.0.1 as the HTTP proxy that `http_proxy` names, so the program reaches it
with no change to its code:
- the product server (hosts under .example): POST /video-log/log/track/ and POST /reporter/addin
  print one line each, the path and the JSON body as received, and answer 200; any other path
  answers 404. An https host is served through CONNECT with a self-signed certificate for that
  host, made with openssl when first needed and trusted for Mono with `cert-sync --user`.
- the IP look-up pages (a plain GET for any other host): the caller's own address in brackets.

Usage: python3 stubs/report_server.py [port]   (default 8080)
"""
import http.server
import os
import socketserver
import ssl
import subprocess
import sys
import tempfile
from urllib.parse import urlsplit

REPORT_PATHS = ("/video-log/log/track/", "/reporter/addin")
PRODUCT_DOMAIN = ".example"
CERT_DIR = os.path.join(tempfile.gettempdir(), "report_server_certs")


def tls_context(host):
    """A server context with a self-signed certificate for host, made and trusted once."""
    cert = os.path.join(CERT_DIR, host + ".pem")
    key = os.path.join(CERT_DIR, host + ".key")
    if not os.path.exists(cert):
        os.makedirs(CERT_DIR, exist_ok=True)
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                        "-subj", "/CN=" + host, "-addext", "subjectAltName=DNS:" + host,
                        "-keyout", key, "-out", cert], check=True, capture_output=True)
        subprocess.run(["cert-sync", "--user", cert], check=True, capture_output=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    return context


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    tunnel_host = None

    def log_message(self, format, *args):
        pass

    def reply(self, status, body, content_type="application/json"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)
        self.wfile.flush()

    def do_CONNECT(self):
        host = self.path.rsplit(":", 1)[0]
        context = tls_context(host)
        self.send_response(200, "Connection Established")
        self.end_headers()
        self.wfile.flush()
        self.connection = context.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = socketserver._SocketWriter(self.connection)
        self.tunnel_host = host

    def target(self):
        url = urlsplit(self.path)
        host = self.tunnel_host or url.hostname or self.headers.get("Host", "").split(":")[0]
        return host, url.path

    def do_POST(self):
        host, path = self.target()
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        if host.endswith(PRODUCT_DOMAIN) and path in REPORT_PATHS:
            print(path + " " + body, flush=True)
            self.reply(200, '{"success":true}')
        else:
            self.reply(404, '{"success":false}')

    def do_GET(self):
        host, path = self.target()
        if host.endswith(PRODUCT_DOMAIN):
            self.reply(404, '{"success":false}')
        else:
            self.reply(200, "[" + self.client_address[0] + "]", "text/html")


class Server(socketserver.ThreadingMixIn, http.server.HTTPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    Server(("127.0.0.1", port), Handler).serve_forever()
