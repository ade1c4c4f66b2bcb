# Stand-in for the program's feed servers (update feed, news feed, web pages) and for the server
# that takes its error reports: serves the files in www/ on http://127.0.0.1:8731/ and appends
# each error report POSTed to /report (the form fields message and exception, as ExceptionHandler
# sends them) to reports.txt beside www/. Started by serve.sh.
import datetime, http.server, os, urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.SimpleHTTPRequestHandler):
    def __init__(self, *args, **kwargs):
        super().__init__(*args, directory=os.path.join(HERE, "www"), **kwargs)

    def do_POST(self):
        if self.path != "/report":
            self.send_error(404)
            return
        form = urllib.parse.parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8"))
        with open(os.path.join(HERE, "reports.txt"), "a", encoding="utf-8") as f:
            f.write("--- %s\n%s\n%s\n" % (datetime.datetime.now().isoformat(timespec="seconds"),
                                         form.get("message", [""])[0], form.get("exception", [""])[0]))
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()


http.server.ThreadingHTTPServer(("127.0.0.1", 8731), Handler).serve_forever()
