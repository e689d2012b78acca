#!/usr/bin/env python3
"""Stand-in for the outside licence activation server that DBSqlWorker (002) calls:
GET /aop/desktopActivate.php?psd=...&type=select|insert|update&query=<SQL>.

It ALWAYS refuses and never runs (nor reads) the query it is sent:
  type=select          -> "null"           (DBSqlWorker.Get reads it as "key not found")
  type=insert|update   -> "error: refused" (DBSqlWorker throws DBException)
Anything else -> 404. Listens on 127.0.0.1 only (port 8091, or the first argument).
"""
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != "/aop/desktopActivate.php":
            self.send_error(404)
            return
        kind = parse_qs(url.query).get("type", [""])[0]
        body = b"null" if kind == "select" else b"error: refused"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, fmt, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8091
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
