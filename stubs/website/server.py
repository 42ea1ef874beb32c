#!/usr/bin/env python3
"""代替部品: 製作者の Web API (ライセンス確認・バージョン確認・ダウンロード・ホームページ) の簡易な代わり。

127.0.0.1 の上で動く (ポートは引数、既定 18080。Resources.resx の URL がここを指す)。
ライセンスの問い合わせには必ず {"rst1":"","rst2":""} を返す: ライセンスは常に認められない。
バージョンの問い合わせには同じフォルダの version.json を返す (引数 --version-file で別のファイル)。
"""
import argparse
import json
import os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))


class Handler(BaseHTTPRequestHandler):
    version_file = os.path.join(HERE, "version.json")

    def send(self, status, body, content_type="application/json; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        path = self.path.split("?", 1)[0]
        if path.startswith("/api/license/"):
            self.send(200, json.dumps({"rst1": "", "rst2": ""}))
        elif path == "/api/version":
            with open(self.version_file, encoding="utf-8") as f:
                self.send(200, f.read())
        elif path.startswith("/download/"):
            self.send(404, "この環境ではダウンロードできません。", "text/plain; charset=utf-8")
        elif path == "/":
            self.send(200, "<html><body><h1>ZenvaRel</h1><p>ホームページの代替です。</p></body></html>", "text/html; charset=utf-8")
        else:
            self.send(404, "{}")

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("port", nargs="?", type=int, default=18080)
    parser.add_argument("--version-file", default=Handler.version_file)
    args = parser.parse_args()
    Handler.version_file = args.version_file
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
