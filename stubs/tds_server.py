#!/usr/bin/env python3
"""Stand-in for SQL Server, for tests and local runs: no SQL Server can be had here.

A small TDS server on 127.0.0.1 that System.Data.SqlClient (Mono's managed SNI) can talk to.
It answers PRELOGIN (encryption not supported), accepts any LOGIN7 and hands each SQL batch
to SQLite in the database file named on the command line; results come back typed
(int, bigint, float, nvarchar(max), varbinary(max), NULL). One SQLite connection per client.

    /usr/bin/python3 stubs/tds_server.py PORT DATABASE_FILE
"""
import socketserver
import sqlite3
import struct
import sys

PACKET_SIZE = 4096
DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x02, 0x10, 0x20
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def done(status=0, count=0):
    return struct.pack("<BHHQ", 0xFD, status, 0xC1, count)


def env_change(kind, new, old):
    body = bytes([kind]) + b_varchar(new) + b_varchar(old)
    return struct.pack("<BH", 0xE3, len(body)) + body


def error(number, message):
    body = struct.pack("<iBBH", number, 1, 16, len(message)) + message.encode("utf-16-le")
    body += b_varchar("tds_server") + b_varchar("") + struct.pack("<i", 1)
    return struct.pack("<BH", 0xAA, len(body)) + body


def column_type(values):
    """TYPE_INFO and row encoder for one result column, chosen from all its values."""
    present = [v for v in values if v is not None]
    if all(isinstance(v, int) for v in present) and present:
        size = 4 if all(-2**31 <= v < 2**31 for v in present) else 8
        fmt = "<i" if size == 4 else "<q"
        return bytes([0x26, size]), lambda v: b"\x00" if v is None else bytes([size]) + struct.pack(fmt, v)
    if all(isinstance(v, (int, float)) for v in present) and present:
        return bytes([0x6D, 8]), lambda v: b"\x00" if v is None else b"\x08" + struct.pack("<d", v)
    if all(isinstance(v, bytes) for v in present) and present:
        return bytes([0xA5, 0xFF, 0xFF]), lambda v: plp(v)
    return bytes([0xE7, 0xFF, 0xFF]) + COLLATION, lambda v: plp(None if v is None else str(v).encode("utf-16-le"))


def plp(data):
    if data is None:
        return b"\xff" * 8
    return struct.pack("<QI", len(data), len(data)) + data + (struct.pack("<I", 0) if data else b"")


def result_set(cursor):
    rows = cursor.fetchall()
    columns = [column_type([row[i] for row in rows]) for i in range(len(cursor.description))]
    out = struct.pack("<BH", 0x81, len(columns))
    for (type_info, _), description in zip(columns, cursor.description):
        out += struct.pack("<IH", 0, 0x0001) + type_info + b_varchar(description[0] or "")
    for row in rows:
        out += b"\xd1" + b"".join(encode(value) for (_, encode), value in zip(columns, row))
    return out + done(DONE_COUNT, len(rows))


class Connection(socketserver.BaseRequestHandler):
    def read_message(self):
        """One client message, packets joined: (type, status of first packet, payload)."""
        kind, first_status, payload = None, 0, b""
        while True:
            header = self.read_exactly(8)
            if header is None:
                return None, 0, b""
            packet_type, status, length = struct.unpack(">BBH", header[:4])
            body = self.read_exactly(length - 8)
            if body is None:
                return None, 0, b""
            if kind is None:
                kind, first_status = packet_type, status
            payload += body
            if status & 0x01:
                return kind, first_status, payload

    def read_exactly(self, count):
        data = b""
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload):
        step = PACKET_SIZE - 8
        chunks = [payload[i:i + step] for i in range(0, len(payload), step)] or [b""]
        for number, chunk in enumerate(chunks, 1):
            status = 0x01 if number == len(chunks) else 0x00
            header = struct.pack(">BBHHBB", 0x04, status, len(chunk) + 8, 0, number % 256, 0)
            self.request.sendall(header + chunk)

    def handle(self):
        db = sqlite3.connect(self.server.database, isolation_level=None, check_same_thread=False)
        try:
            while True:
                kind, status, payload = self.read_message()
                if kind is None:
                    return
                if status & 0x18 and db.in_transaction:  # reset connection: drop what the last user left open
                    db.rollback()
                if kind == 0x12:
                    self.send(self.prelogin_answer())
                elif kind == 0x10:
                    self.send(self.login_answer(payload))
                elif kind == 0x01:
                    self.send(self.run_batch(db, payload))
                elif kind == 0x06:
                    self.send(done(DONE_ATTN))
                else:
                    self.send(error(40000, "tds_server: request type 0x%02X is not supported" % kind) + done(DONE_ERROR))
        except ConnectionError:
            pass
        finally:
            db.close()

    @staticmethod
    def prelogin_answer():
        # VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, terminator
        options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
        offset, head, data = 5 * len(options) + 1, b"", b""
        for token, value in options:
            head += struct.pack(">BHH", token, offset + len(data), len(value))
            data += value
        return head + b"\xff" + data

    @staticmethod
    def login_answer(payload):
        tds_version = payload[4:8][::-1]  # the client's own version, high byte first
        program = "tds_server"
        body = b"\x01" + tds_version + b_varchar(program) + bytes([15, 0, 0x07, 0xD0])
        return (struct.pack("<BH", 0xAD, len(body)) + body + env_change(1, "master", "")
                + env_change(4, str(PACKET_SIZE), str(PACKET_SIZE)) + done())

    @staticmethod
    def run_batch(db, payload):
        headers_length = struct.unpack("<I", payload[:4])[0]
        sql = payload[headers_length:].decode("utf-16-le")
        try:
            cursor = db.execute(sql)
            if cursor.description is not None:
                return result_set(cursor)
            return done(DONE_COUNT, cursor.rowcount) if cursor.rowcount >= 0 else done()
        except (sqlite3.Error, sqlite3.Warning) as failure:
            return error(50000, str(failure)) + done(DONE_ERROR)


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    port, database = int(sys.argv[1]), sys.argv[2]
    with Server(("127.0.0.1", port), Connection) as server:
        server.database = database
        print("tds_server on 127.0.0.1:%d, database %s" % (port, database), flush=True)
        server.serve_forever()
