#!/usr/bin/env python3
"""Stand-in for the company's SFL tablet web service (WCF, basicHttpBinding, SOAP 1.1, namespace
http://localhost), for Daldeno.Teste's jobs 1-1, 1-2 and 1-3. It answers the two operations they call:

- GetInformacao(user, pass, arq): the tablet data load of the registers whose ids are in arq (999 = all),
  one block per register, read from the database stand-in's daldeno base (stubs/data/daldeno.db);
- SetInformacao(user, pass, dados): a receipt of the order file received, one line per order line.

Credentials are not checked (sign-in is not rebuilt). Usage: sfl_server.py [port]   (default 8733, on localhost)
"""
import http.server
import os
import sqlite3
import sys
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

DATABASE = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'data', 'daldeno.db')
NAMESPACE = 'http://localhost'

# register id -> (name, table of the daldeno base)
REGISTERS = {
    '1': ('CLIENTES', 'ldp_emitente'),
    '2': ('REPRESENTANTES', 'ldp_repres'),
    '3': ('VENDEDORES', 'ldp_ld_ext_repres'),
    '4': ('METAS', 'sop_metas'),
}


def get_informacao(user, arq):
    ids = sorted(REGISTERS, key=int) if '999' in arq else [i for i in arq if i.strip()]
    lines = []
    for reg in ids:
        if reg not in REGISTERS:
            lines.append('%s|%s|REGISTRO DESCONHECIDO' % (reg, user))
            continue
        name, table = REGISTERS[reg]
        try:
            with sqlite3.connect('file:%s?mode=ro' % DATABASE, uri=True) as db:
                rows = db.execute('select * from [%s]' % table).fetchall()
        except sqlite3.Error as e:
            rows, name = [], '%s (sem dados: %s)' % (name, e)
        lines.append('%s|%s|%s|%d' % (reg, user, name, len(rows)))
        lines.extend('%s|%s|%s' % (reg, user, '|'.join('' if v is None else str(v) for v in row)) for row in rows)
    return '\n'.join(lines)


def set_informacao(user, dados):
    pedidos = [line for line in dados.splitlines() if line.strip()]
    lines = ['RECEBIDO|%s|%d LINHAS' % (user, len(pedidos))]
    lines.extend('%d|%s|OK' % (n, line.strip()) for n, line in enumerate(pedidos, 1))
    return '\n'.join(lines)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        operation = ET.fromstring(body).find('{http://schemas.xmlsoap.org/soap/envelope/}Body')[0]
        name = operation.tag.split('}')[-1]
        args = {child.tag.split('}')[-1]: child for child in operation}
        user = args['user'].text or '' if 'user' in args else ''
        if name == 'GetInformacao':
            result = get_informacao(user, [e.text or '' for e in args.get('arq', [])])
        elif name == 'SetInformacao':
            result = set_informacao(user, args['dados'].text or '' if 'dados' in args else '')
        else:
            return self.answer(500, '<s:Fault><faultcode>s:Client</faultcode><faultstring>%s not served by the stand-in</faultstring></s:Fault>' % escape(name))
        self.answer(200, '<{0}Response xmlns="{1}"><{0}Result>{2}</{0}Result></{0}Response>'.format(name, NAMESPACE, escape(result)))

    def answer(self, status, body):
        data = ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>%s</s:Body></s:Envelope>' % body).encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8733
    server = http.server.ThreadingHTTPServer(('localhost', port), Handler)
    print('sfl_server: listening on http://localhost:%d/SFLService.svc' % port, flush=True)
    server.serve_forever()
