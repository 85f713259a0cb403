#!/usr/bin/env python3
"""Stand-in for the PELDEBEX licence server, which can't be had here. It refuses every request (an
HTTP POST of form fields) with a JSON answer whose message names what was asked.
Listens on localhost:18080, where the program's settings point."""
import json
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs


def serve(port, answer):
    """Serves on localhost:port; answer(command, fields) gives the JSON answer to a POST."""
    class Handler(BaseHTTPRequestHandler):
        protocol_version = 'HTTP/1.1'

        def do_POST(self):
            form = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
            fields = {name: values[0] for name, values in parse_qs(form, keep_blank_values=True).items()}
            body = json.dumps(answer(self.path.strip('/'), fields)).encode('utf-8')
            self.send_response(200)
            self.send_header('Content-Type', 'application/json')
            self.send_header('Content-Length', str(len(body)))
            self.end_headers()
            self.wfile.write(body)

    ThreadingHTTPServer(('localhost', port), Handler).serve_forever()


def refuse(command, fields):
    asked = {
        'verify': 'the account ' + fields.get('EmailAddress', ''),
        'verifyserialnumber': 'the serial number ' + fields.get('SerialNumber', ''),
        'activate': 'to activate {} for {}'.format(fields.get('ProductName', ''), fields.get('EmailAddress', '')),
    }.get(command, 'the request ' + command)
    return {'Successful': False, 'Message': 'The licence server refuses {}.'.format(asked)}


if __name__ == '__main__':
    serve(18080, refuse)
