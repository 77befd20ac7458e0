#!/usr/bin/env python3
# Stand-in for the SMS gateways that the code names (they can't be reached here). The program's
# HTTP GETs reach it as their proxy (http_proxy=http://127.0.0.1:PORT), so no URL in the code
# changes. It records each message (gateway host, number, text) as one JSON line in LOG and
# answers as a gateway does: 200 with a message id, or 400 when the number or the text is missing.
import http.server, itertools, json, sys, urllib.parse

PORT, LOG = int(sys.argv[1]), sys.argv[2]
NUMBER_KEYS, TEXT_KEYS = ("to", "numbers"), ("msg", "body")
ids = itertools.count(1)


class Gateway(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        query = urllib.parse.parse_qs(url.query)
        number = next((query[k][0] for k in NUMBER_KEYS if k in query), "")
        text = next((query[k][0] for k in TEXT_KEYS if k in query), "")
        if number and text:
            with open(LOG, "a", encoding="utf-8") as log:
                log.write(json.dumps({"host": url.hostname, "to": number, "text": text}, ensure_ascii=False) + "\n")
            status, body = 200, "OK %d" % next(ids)
        else:
            status, body = 400, "ERROR missing number or text"
        self.send_response(status)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body.encode())

    def log_message(self, *args):
        pass


http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Gateway).serve_forever()
