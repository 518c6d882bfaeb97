#!/usr/bin/env python3
"""Stand-in for the company's SQL Server (databases daldeno, cavalo) and Progress/Datasul servers
(ODBC DSNs ems2espe, ems2espe-cavalo): a small TDS 7.4 server over SQLite, for Daldeno.Teste's runs and tests.

Mono's SqlClient reaches it directly, ConexaoProgress through unixODBC and the FreeTDS driver (stubs/odbc.ini).
One SQLite file per database name in stubs/data/ (kept out of git); on start the tables and columns of
stubs/schema.sql are created where missing. The program's SQL runs as written, its T-SQL and Progress
dialect translated where SQLite differs; the stored procedures it calls are plain SQL kept below.
Usage: tds_server.py [port]   (default 1433, on localhost)
"""
import datetime
import decimal
import os
import re
import socketserver
import sqlite3
import struct
import sys

HERE = os.path.dirname(os.path.abspath(__file__))
DATA = os.path.join(HERE, 'data')
SCHEMA = os.path.join(HERE, 'schema.sql')
PACKET = 4096

# The stored procedures the program calls, as SQLite statements over their @parameters.
PROCEDURES = {
    'sp_sml_insert_metas': [
        '''delete from sop_metas where periodo=@periodo and itCodigo=@itCodigo and codCanal=@codCanal and codRegiao=@codRegiao
           and codArea=@codArea and codSubCanal=@codSubCanal and codSetor=@codSetor''',
        '''insert into sop_metas (periodo, itCodigo, codCanal, codRegiao, codArea, codSubCanal, codSetor, volMeta, precoMeta, volMetaAdd)
           values (@periodo, @itCodigo, @codCanal, @codRegiao, @codArea, @codSubCanal, @codSetor, @volMeta, @precoMeta, 0)'''],
    'sp_sml_copia_periodo': [
        'delete from sop_metas where periodo=@periodoCopiar',
        '''insert into sop_metas (periodo, itCodigo, codCanal, codRegiao, codArea, codSubCanal, codSetor, volMeta, precoMeta, volMetaAdd)
           select @periodoCopiar, itCodigo, codCanal, codRegiao, codArea, codSubCanal, codSetor, volMeta, precoMeta, volMetaAdd
           from sop_metas where periodo=@periodoAtual'''],
    'sp_prop_ajustar_emitente_frete_logistica': [
        '''delete from prop_emitente_frete_logistica where codEmpresa=@codEmpresa and codEmitente=@codEmitente and codEstabel=@codEstabel''',
        '''insert into prop_emitente_frete_logistica (codEmpresa, codEmitente, codEstabel, dataAjuste)
           values (@codEmpresa, @codEmitente, @codEstabel, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))'''],
}


def date_text(d):
    """The one stored form of a date: comparable as text, as GETDATE() below writes it."""
    return d.strftime('%Y-%m-%d %H:%M:%S.') + '%03d' % (d.microsecond // 1000)


sqlite3.register_adapter(datetime.datetime, date_text)
sqlite3.register_adapter(decimal.Decimal, float)
sqlite3.register_converter('DATETIME', lambda b: datetime.datetime.fromisoformat(b.decode()))
sqlite3.register_converter('BIT', lambda b: bool(int(b)))
sqlite3.register_converter('DECIMAL', lambda b: decimal.Decimal(b.decode()))

NOW = "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'{})"
DIALECT = [
    (re.compile(r'\s*WITH\s*\(\s*NOLOCK\s*\)', re.I), ''),
    (re.compile(r'\bpub\.', re.I), ''),
    (re.compile(r'\bGETDATE\(\)\s*-\s*(\d+)', re.I), lambda m: NOW.format(", '-%s days'" % m.group(1))),
    (re.compile(r'\bGETDATE\(\)', re.I), NOW.format('')),
    (re.compile(r'\bISNULL\(', re.I), 'IFNULL('),
    (re.compile(r"'(\d{1,2})/(\d{1,2})/(\d{4})'"),
     lambda m: "'%s-%02d-%02d 00:00:00.000'" % (m.group(3), int(m.group(1)), int(m.group(2)))),
]


def translate(sql):
    for pattern, replacement in DIALECT:
        sql = pattern.sub(replacement, sql)
    return sql


def open_database(name):
    """The SQLite file of a database, its tables and columns created from the schema where missing."""
    with open(SCHEMA) as f:
        sections = re.split(r'^-- database: *(.*)$', f.read(), flags=re.M)
    script = ''.join(body for names, body in zip(sections[1::2], sections[2::2]) if name in names.split())
    if not script:
        raise sqlite3.OperationalError("Cannot open database '%s'" % name)
    os.makedirs(DATA, exist_ok=True)
    db = sqlite3.connect(os.path.join(DATA, name + '.db'), timeout=30, isolation_level=None,
                         detect_types=sqlite3.PARSE_DECLTYPES, check_same_thread=False)
    model = sqlite3.connect(':memory:')
    model.executescript(script)
    for table, create in model.execute("select name, sql from sqlite_master where type='table'"):
        have = {row[1] for row in db.execute('pragma table_info([%s])' % table)}
        if not have:
            db.execute(create)
            continue
        for _, column, kind, *_ in model.execute('pragma table_info([%s])' % table):
            if column not in have:
                db.execute('alter table [%s] add column [%s] %s' % (table, column, kind))
    return db


# ---- TDS encoding -----------------------------------------------------------------------------

def us_varchar(s):
    return struct.pack('<H', len(s)) + s.encode('utf-16-le')


def b_varchar(s):
    return struct.pack('<B', len(s)) + s.encode('utf-16-le')


COLLATION = bytes.fromhex('0904d00034')


def done(token, status, curcmd, count):
    return struct.pack('<BHHQ', token, status, curcmd, count)


def error(message, number=50000):
    body = struct.pack('<iBB', number, 1, 16) + us_varchar(message) + b_varchar('stubs') + b_varchar('') + struct.pack('<i', 1)
    return struct.pack('<BH', 0xAA, len(body)) + body


def column_kind(values):
    """A column's TDS type from its values, as the schema's converters typed them."""
    present = [v for v in values if v is not None]
    if present and all(isinstance(v, bool) for v in present):
        return 'bit'
    if present and all(isinstance(v, datetime.datetime) for v in present):
        return 'datetime'
    if present and all(isinstance(v, decimal.Decimal) for v in present):
        return 'decimal'
    if present and all(isinstance(v, int) and not isinstance(v, bool) for v in present):
        return 'int' if all(-2 ** 31 <= v < 2 ** 31 for v in present) else 'bigint'
    if present and all(isinstance(v, (int, float)) for v in present):
        return 'float'
    return 'nvarchar'


def scale_of(values):
    return max([-v.as_tuple().exponent for v in values if v is not None and v.as_tuple().exponent < 0] or [0])


def type_info(kind, scale):
    return {
        'bit': b'\x68\x01', 'int': b'\x26\x04', 'bigint': b'\x26\x08', 'float': b'\x6d\x08', 'datetime': b'\x6f\x08',
        'decimal': struct.pack('<BBBB', 0x6A, 17, 38, scale),
        'nvarchar': b'\xe7' + struct.pack('<H', 8000) + COLLATION,
    }[kind]


def encode_value(kind, scale, v):
    if v is None:
        return b'\xff\xff' if kind == 'nvarchar' else b'\x00'
    if kind == 'bit':
        return struct.pack('<BB', 1, 1 if v else 0)
    if kind == 'int':
        return struct.pack('<Bi', 4, v)
    if kind == 'bigint':
        return struct.pack('<Bq', 8, v)
    if kind == 'float':
        return struct.pack('<Bd', 8, float(v))
    if kind == 'datetime':
        days = (v - datetime.datetime(1900, 1, 1)).days
        since_midnight = v - datetime.datetime.combine(v.date(), datetime.time())
        ticks = round(since_midnight.total_seconds() * 300)
        return struct.pack('<BiI', 8, days, ticks)
    if kind == 'decimal':
        n = int(v.scaleb(scale).to_integral_value())
        return struct.pack('<BB', 17, 1 if n >= 0 else 0) + abs(n).to_bytes(16, 'little')
    data = str(v).encode('utf-16-le')
    return struct.pack('<H', len(data)) + data


def result_set(cursor, rows):
    columns = [d[0] for d in cursor.description]
    kinds = [column_kind([r[i] for r in rows]) for i in range(len(columns))]
    scales = [scale_of([r[i] for r in rows]) if k == 'decimal' else 0 for i, k in enumerate(kinds)]
    out = [struct.pack('<BH', 0x81, len(columns))]
    for name, kind, scale in zip(columns, kinds, scales):
        out.append(struct.pack('<IH', 0, 0x09) + type_info(kind, scale) + b_varchar(name))
    for row in rows:
        out.append(b'\xd1' + b''.join(encode_value(k, s, v) for k, s, v in zip(kinds, scales, row)))
    return b''.join(out)


# ---- TDS decoding of RPC parameters -----------------------------------------------------------

class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def text(self, chars):
        return self.take(chars * 2).decode('utf-16-le')

    def value(self):
        """One parameter as SqlClient sends it: TYPE_INFO then its value, as a Python value."""
        t = self.unpack('<B')
        if t in (0x26, 0x68, 0x6D, 0x6F):                          # INTN BITN FLTN DATETIMN
            self.take(1)
            raw = self.take(self.unpack('<B'))
            if not raw:
                return None
            if t == 0x26:
                return int.from_bytes(raw, 'little', signed=len(raw) > 1)
            if t == 0x68:
                return raw != b'\x00'
            if t == 0x6D:
                return struct.unpack('<d' if len(raw) == 8 else '<f', raw)[0]
            days, ticks = struct.unpack('<iI', raw)
            return datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
        if t in (0x6A, 0x6C):                                      # DECIMALN NUMERICN
            _, _, scale = struct.unpack('<BBB', self.take(3))
            raw = self.take(self.unpack('<B'))
            if not raw:
                return None
            n = int.from_bytes(raw[1:], 'little')
            return decimal.Decimal(n if raw[0] else -n).scaleb(-scale)
        if t == 0xE7:                                              # NVARCHAR
            self.take(7)
            size = self.unpack('<H')
            return None if size == 0xFFFF else self.take(size).decode('utf-16-le')
        raise ValueError('parameter type 0x%02X not supported by the stand-in' % t)


# ---- the server -------------------------------------------------------------------------------

class Session(socketserver.BaseRequestHandler):
    def handle(self):
        self.db = None
        try:
            while True:
                kind, payload = self.receive()
                if kind is None:
                    return
                handler = {0x12: self.prelogin, 0x10: self.login, 0x01: self.batch, 0x03: self.rpc}.get(kind)
                try:
                    reply = handler(payload) if handler else error('message type %d not supported' % kind) + done(0xFD, 2, 0, 0)
                except (ValueError, IndexError, struct.error) as e:
                    reply = error('stand-in: %s' % e) + done(0xFD, 2, 0, 0)
                self.send(reply)
        except (ConnectionError, OSError):
            pass
        finally:
            if self.db:
                self.db.close()

    def receive(self):
        payload, kind = b'', None
        while True:
            header = self.read(8)
            if header is None:
                return None, None
            kind, status, length = struct.unpack('>BBH', header[:4])
            payload += self.read(length - 8) or b''
            if status & 0x01:
                return kind, payload

    def read(self, n):
        data = b''
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, data):
        size = PACKET - 8
        chunks = [data[i:i + size] for i in range(0, len(data), size)] or [b'']
        for number, chunk in enumerate(chunks, 1):
            last = number == len(chunks)
            self.request.sendall(struct.pack('>BBHHBB', 0x04, 1 if last else 0, len(chunk) + 8, 0, number % 256, 0) + chunk)

    def prelogin(self, payload):
        options = [(0x00, bytes([14, 0, 0, 0, 0, 0])), (0x01, b'\x02'), (0x02, b'\x00'), (0x03, b''), (0x04, b'\x00')]
        offset, head, body = 5 * len(options) + 1, b'', b''
        for token, data in options:
            head += struct.pack('>BHH', token, offset + len(body), len(data))
            body += data
        return head + b'\xff' + body

    def login(self, payload):
        offset, chars = struct.unpack('<HH', payload[68:72])
        name = payload[offset:offset + chars * 2].decode('utf-16-le') or 'daldeno'
        try:
            self.db = open_database(name)
        except sqlite3.Error as e:
            return error(str(e), 4060) + done(0xFD, 2, 0, 0)
        ack = struct.pack('<B', 1) + bytes([0x74, 0, 0, 4]) + b_varchar('Daldeno stubs') + bytes([14, 0, 0, 0])
        return (self.envchange(1, b_varchar(name) + b_varchar('master'))
                + self.envchange(7, struct.pack('<B', 5) + COLLATION + b'\x00')
                + struct.pack('<BH', 0xAD, len(ack)) + ack
                + self.envchange(4, b_varchar(str(PACKET)) + b_varchar(str(PACKET)))
                + done(0xFD, 0, 0, 0))

    @staticmethod
    def envchange(kind, values):
        body = struct.pack('<B', kind) + values
        return struct.pack('<BH', 0xE3, len(body)) + body

    def batch(self, payload):
        text = payload[struct.unpack('<I', payload[:4])[0]:].decode('utf-16-le')
        return self.run([text], {}, 0xFD)

    def rpc(self, payload):
        r = Reader(payload, struct.unpack('<I', payload[:4])[0])
        size = r.unpack('<H')
        name = {10: 'sp_executesql'}.get(r.unpack('<H'), 'procedure id') if size == 0xFFFF else r.text(size)
        r.take(2)
        params = []
        while r.pos < len(payload) and payload[r.pos] not in (0x80, 0xFF, 0xFE):
            pname = r.text(r.unpack('<B'))
            r.take(1)
            params.append((pname.lstrip('@'), r.value()))
        if name == 'sp_executesql':
            statements, params = [params[0][1]], params[2:]
        else:
            statements = PROCEDURES.get(name.replace('[', '').replace(']', '').split('.')[-1])
            if statements is None:
                return error("Could not find stored procedure '%s'." % name, 2812) + done(0xFE, 2, 0, 0)
        return self.run(statements, dict(params), 0xFF) + struct.pack('<Bi', 0x79, 0) + done(0xFE, 0, 0, 0)

    def run(self, statements, params, token):
        """Runs the statements; each answers with its rows (a SELECT) or its row count. A batch's one
        statement (token DONE) closes the answer; in a procedure (DONEINPROC) DONEPROC does."""
        out, more = b'', 0x01 if token != 0xFD else 0
        for sql in statements:
            sql = translate(sql)
            first = sql.split(None, 1)[0].lower()
            try:
                cursor = self.db.execute(sql, params)
                if cursor.description:
                    rows = cursor.fetchall()
                    out += result_set(cursor, rows) + done(token, more | 0x10, 0xC1, len(rows))
                else:
                    curcmd = {'insert': 0xC3, 'delete': 0xC4, 'update': 0xC5}.get(first, 0)
                    out += done(token, more | 0x10, curcmd, max(cursor.rowcount, 0))
            except (sqlite3.Error, ValueError) as e:
                return out + error(str(e)) + done(token, more | 0x02, 0, 0)
        return out


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 1433
    with Server(('localhost', port), Session) as server:
        print('tds_server: listening on localhost:%d, data in %s' % (port, DATA), flush=True)
        server.serve_forever()
