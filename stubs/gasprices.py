#!/usr/bin/env python3
# Stand-in for the gas price web site that WebWatch reads (INIT_URL), which cannot be reached here.
# A small HTTP server on 127.0.0.1; WebWatch reaches it as its proxy: http_proxy=http://127.0.0.1:PORT.
# Every GET is answered with a page built, at each request, from a station file: a line a station,
# "city|address|company|price". Usage: gasprices.py [PORT [STATION_FILE]]
import http.server, os, sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
STATIONS = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "stations.txt")

def page():
    rows = []
    with open(STATIONS) as f:
        for pid, line in enumerate(l for l in f if l.strip()):
            city, address, company, price = line.strip().split("|")
            # The lines, top to bottom, as WebWatch's GetGasCompany, GetGasPrice and GetLocationList read them
            rows += ['<tr><td class="PStation">%s</td>' % company,
                     '<td class="p_price"><a href="update_form.aspx?pid=%d">%s</a></td>' % (pid, price),
                     '<td class="PList">%s</td>' % city,
                     '<td class="PAddress" width="40%%">%s</td>' % address, '</tr>']
    return "\n".join(["<html><body><table>"] + rows + ["</table></body></html>", ""])

class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        body = page().encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

http.server.HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
