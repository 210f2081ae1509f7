#!/usr/bin/env python3
# Stand-in for the servers that can't be had here: the World of Warcraft realm status feed
# (status.xml, served from realms.xml beside this file, read anew on each request) and the
# maker's registration and licence server (register.php, check.php), which always refuses.
# The program reaches it as its HTTP proxy; it prints the port it listens on.
import http.server, os, urllib.parse

realms = os.path.join(os.path.dirname(os.path.abspath(__file__)), "realms.xml")


class handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        if path.endswith("/realmstatus/status.xml"):
            with open(realms, "rb") as f:
                body = f.read()
        elif path.endswith(("/check.php", "/register.php")):
            body = b"0"
        else:
            return self.send_error(404)
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), handler)
print(server.server_address[1], flush=True)
server.serve_forever()
