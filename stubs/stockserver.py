#!/usr/bin/env python3
"""Stand-in for the two outside servers of Stock Runners: the maker's site (vallalia.example,
www.vallalia.example: the market symbol lists) and the quote server (ichart.finance.yahoo.com:
daily history CSV). It is an HTTP proxy on 127.0.0.1 that the program is pointed at with the
http_proxy setting, so every request arrives with its whole URL.

usage: stockserver.py PORT [SITE_FOLDER [QUOTES_FOLDER]]   (PORT 0 takes a free one; the port is printed)

The site folder is served as it stands. A quotes file QUOTES_FOLDER/SYMBOL.csv holds lines
Open,High,Low,Close,Volume,Adj Close, newest first, one a trading day: the first stands for the
last weekday before today, each next one for the weekday before that."""
import datetime
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
SITE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "site")
QUOTES = sys.argv[3] if len(sys.argv) > 3 else os.path.join(HERE, "quotes")


def read(path):
    if not os.path.isfile(path):
        return None
    with open(path) as f:
        return f.read()


def weekdays_before_today(count):
    day, days = datetime.date.today(), []
    while len(days) < count:
        day -= datetime.timedelta(days=1)
        if day.weekday() < 5:
            days.append(day)
    return days


def history(query):
    """The quotes of symbol s from day (a+1)/b/c to day (d+1)/e/f, newest first."""
    def arg(name):
        return int(query[name][0])
    quotes = read(os.path.join(QUOTES, query["s"][0] + ".csv"))
    if quotes is None:
        return None
    first = datetime.date(arg("c"), arg("a") + 1, arg("b"))
    last = datetime.date(arg("f"), arg("d") + 1, arg("e"))
    lines = [line.strip() for line in quotes.splitlines() if line.strip()]
    rows = ["Date,Open,High,Low,Close,Volume,Adj Close"]
    rows += [day.isoformat() + "," + line for day, line in zip(weekdays_before_today(len(lines)), lines) if first <= day <= last]
    return "\n".join(rows) + "\n"


class Proxy(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        body = None
        if url.hostname in ("vallalia.example", "www.vallalia.example"):
            body = read(os.path.join(SITE, url.path.lstrip("/")))
        elif url.hostname == "ichart.finance.yahoo.com" and url.path == "/table.csv":
            body = history(parse_qs(url.query))
        if body is None:
            self.send_error(404)
            return
        data = body.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Proxy)
    print(server.server_address[1], flush=True)
    server.serve_forever()
