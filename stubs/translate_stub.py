#!/usr/bin/env python3
"""Stand-in for the online translation service that CTranslateBox calls (this machine has no
internet). It answers GET <path>?client=gtx&sl=..&tl=..&dt=t&q=.. in the service's JSON shape:
element 0 is a list of segments, each segment's first item its text. It cannot translate: each
sentence of q comes back as one segment, marked with the target language, e.g. "[en] Szia."

Start: python3 stubs/translate_stub.py [port]   (default 8765, on 127.0.0.1)
Point the program at it: TranslateUrl = http://127.0.0.1:<port>/translate_a/single
"""
import json
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        query = parse_qs(urlparse(self.path).query)
        if "q" not in query or "tl" not in query:
            self.send_error(400, "q and tl are needed")
            return
        target = query["tl"][0]
        sentences = [s for s in re.split(r"(?<=[.!?])\s+", query["q"][0].strip()) if s]
        segments = [["[%s] %s" % (target, s), s, None, None, 1] for s in sentences]
        body = json.dumps([segments, None, query.get("sl", ["auto"])[0]], ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    server = HTTPServer(("127.0.0.1", port), Handler)
    print("listening on http://127.0.0.1:%d/translate_a/single" % server.server_address[1], flush=True)
    server.serve_forever()
