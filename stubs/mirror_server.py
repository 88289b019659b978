#!/usr/bin/env python3
"""Stand-in for the program's web mirrors (mirror1.example ... mirror5.example), for tests and local runs.

An HTTP server on 127.0.0.1, used as the http_proxy: whatever mirror a request names, it serves
the file at the request's path from the folder named on the command line (e.g. /NoDel/glc.txt),
and answers /NoDel/GettimeServer.asp with the current time as "M/D/YYYY h:mm:ss AM".

    /usr/bin/python3 stubs/mirror_server.py PORT FOLDER
"""
import datetime
import functools
import http.server
import sys
import urllib.parse


class Mirror(http.server.SimpleHTTPRequestHandler):
    def do_GET(self):
        self.path = urllib.parse.urlsplit(self.path).path  # a proxy request names the whole URL
        if self.path != "/NoDel/GettimeServer.asp":
            return super().do_GET()
        now = datetime.datetime.now()
        hour = now.hour % 12 or 12
        body = ("%d/%d/%d %d:%02d:%02d %s" % (now.month, now.day, now.year, hour, now.minute, now.second,
                                              "AM" if now.hour < 12 else "PM")).encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port, folder = int(sys.argv[1]), sys.argv[2]
    handler = functools.partial(Mirror, directory=folder)
    with http.server.ThreadingHTTPServer(("127.0.0.1", port), handler) as server:
        print("mirror_server on 127.0.0.1:%d, folder %s" % (port, folder), flush=True)
        server.serve_forever()
