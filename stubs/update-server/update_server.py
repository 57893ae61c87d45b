#!/usr/bin/env python3
"""Stand-in for the program's update server (Settings.UpdateServerURL), for trying and testing the
update check on this machine. Not the real server: it listens on 127.0.0.1, over HTTPS with a
self-signed certificate for 127.0.0.1 (made with openssl beside this script on the first start, and
added to this user's Mono trust store with cert-sync), and answers
  GET /download.php?t=0  with <Application><Version>..</Version><ChangeLog>..</ChangeLog></Application>
  GET /download.php?t=2  with a zip packed from FOLDER: its files at the zip's root, and its
                         Languages/ folder as the Languages/ entry with the files in it; or, where
                         FOLDER is a file, with that file as it is
Usage: update_server.py --port 8731 --version 1.0.1 --changelog "Fixes" FOLDER
"""
import argparse, http.server, io, os, pathlib, ssl, subprocess, urllib.parse, zipfile
from xml.sax.saxutils import escape


def build_zip(folder):
    data = io.BytesIO()
    with zipfile.ZipFile(data, "w", zipfile.ZIP_DEFLATED) as archive:
        for name in sorted(os.listdir(folder)):
            path = os.path.join(folder, name)
            if os.path.isfile(path):
                archive.write(path, name)
        languages = os.path.join(folder, "Languages")
        if os.path.isdir(languages):
            # The folder entry comes first: the program backs up its Languages/ folder on it
            archive.writestr(zipfile.ZipInfo("Languages/"), b"")
            for name in sorted(os.listdir(languages)):
                archive.write(os.path.join(languages, name), "Languages/" + name)
    return data.getvalue()


def certificate():
    # Each certificate gets a subject of its own: cert-sync mixes up two certificates of one subject
    base = os.path.join(os.path.dirname(os.path.abspath(__file__)), "localhost")
    if not os.path.exists(base + ".crt"):
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                        "-subj", "/CN=127.0.0.1/O=stand-in " + os.urandom(4).hex(),
                        "-addext", "subjectAltName=IP:127.0.0.1", "-keyout", base + ".key",
                        "-out", base + ".crt"], check=True, capture_output=True)
    subprocess.run(["cert-sync", "--user", base + ".crt"], check=True, capture_output=True)
    return base + ".crt", base + ".key"


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8731)
    parser.add_argument("--version", required=True)
    parser.add_argument("--changelog", default="")
    parser.add_argument("folder")
    args = parser.parse_args()

    class Handler(http.server.BaseHTTPRequestHandler):
        def do_GET(self):
            url = urllib.parse.urlparse(self.path)
            kind = urllib.parse.parse_qs(url.query).get("t", [""])[0]
            if url.path != "/download.php" or kind not in ("0", "2"):
                self.send_error(404)
                return
            if kind == "0":
                body = ("<Application><Version>%s</Version><ChangeLog>%s</ChangeLog></Application>"
                        % (escape(args.version), escape(args.changelog))).encode("utf-8")
                content_type = "text/xml; charset=utf-8"
            else:
                body = (pathlib.Path(args.folder).read_bytes() if os.path.isfile(args.folder)
                        else build_zip(args.folder))
                content_type = "application/zip"
            self.send_response(200)
            self.send_header("Content-Type", content_type)
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

    # The certificate is trusted before the port opens
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(*certificate())
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("update server stand-in on 127.0.0.1:%d, version %s" % (args.port, args.version), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
