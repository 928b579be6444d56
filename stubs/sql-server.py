#!/usr/bin/env python3
# Stand-in for the RMH store's SQL Server, which is not on this machine (Python standard library only).
# It listens on localhost:1433 and answers what the plug-in's SqlClient and LINQ to SQL send over TDS 7.4:
# prelogin and login, SQL batches, sp_executesql RPCs, and transaction begin, commit and rollback.
# Each statement is run by SQLite: the schemas dbo and mms are SQLite databases in DIR, made anew at start
# by running the T-SQL scripts given. The T-SQL forms that SQLite lacks are rewritten: IDENTITY, GETDATE(),
# rowversion, TOP, SCOPE_IDENTITY(), @@ROWCOUNT, CREATE SCHEMA, and CREATE PROCEDURE and EXEC.
#
#     python3 stubs/sql-server.py DIR SCRIPT.sql...
import datetime
import decimal
import os
import re
import socketserver
import sqlite3
import struct
import sys
import threading
import uuid

EPOCH = datetime.datetime(1900, 1, 1)
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
MORE, ERROR, COUNT = 0x01, 0x02, 0x10
DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
ROW_COUNT_COMMANDS = {'SELECT': 0xC1, 'INSERT': 0xC3, 'DELETE': 0xC4, 'UPDATE': 0xC5}


def b_varchar(text):
    return bytes([len(text)]) + text.encode('utf-16-le')


def b_varbyte(data):
    return bytes([len(data)]) + data


def datetime_text(moment):
    return moment.strftime('%Y-%m-%d %H:%M:%S.') + '%03d' % (moment.microsecond // 1000)


def datetime_value(text):
    moment = datetime.datetime.fromisoformat(str(text))
    midnight = moment.replace(hour=0, minute=0, second=0, microsecond=0)
    ticks = round((moment - midnight).total_seconds() * 300)
    return struct.pack('<iI', (midnight - EPOCH).days, ticks)


def money_value(number):
    units = int(decimal.Decimal(repr(number)) * 10000)
    return struct.pack('<iI', units >> 32, units & 0xFFFFFFFF)


# Result column types: the TDS type info, and how a value is written (fixed-length types after one length byte).
COLUMN_TYPES = {
    'int': (b'\x26\x04', lambda value: struct.pack('<i', value)),
    'smallint': (b'\x26\x02', lambda value: struct.pack('<h', value)),
    'bit': (b'\x68\x01', lambda value: struct.pack('<B', value)),
    'float': (b'\x6D\x08', lambda value: struct.pack('<d', value)),
    'real': (b'\x6D\x04', lambda value: struct.pack('<f', value)),
    'money': (b'\x6E\x08', money_value),
    'datetime': (b'\x6F\x08', datetime_value),
    'uniqueidentifier': (b'\x24\x10', lambda value: uuid.UUID(value).bytes_le),
    'nvarchar': (b'\xE7\x40\x1F' + COLLATION, lambda value: str(value).encode('utf-16-le')),
    'rowversion': (b'\xA5\x40\x1F', bytes),
}
DECLARED_TYPES = {'integer': 'int', 'nchar': 'nvarchar', 'ntext': 'nvarchar'}


def column_type(declared, values):
    declared = re.split(r'[ (]', declared.lower())[0]
    declared = DECLARED_TYPES.get(declared, declared)
    if declared in COLUMN_TYPES:
        return declared
    value = next((value for value in values if value is not None), None)
    return {int: 'int', float: 'float', bytes: 'rowversion'}.get(type(value), 'nvarchar')


def column_value(kind, value):
    type_info, write = COLUMN_TYPES[kind]
    if type_info[0] in (0xE7, 0xA5):
        if value is None:
            return b'\xFF\xFF'
        data = write(value)
        return struct.pack('<H', len(data)) + data
    return b'\x00' if value is None else b_varbyte(write(value))


def read_parameter(data, position):
    """Reads one RPC parameter: its name and its value as SQLite stores it."""
    name = data[position + 1:position + 1 + 2 * data[position]].decode('utf-16-le')
    position += 2 + 2 * data[position]
    kind = data[position]
    position += 1
    if kind in (0xE7, 0xAD, 0xA5, 0x63):
        long_length = kind == 0x63
        position += (4 if long_length else 2) + (5 if kind in (0xE7, 0x63) else 0)
        size = struct.unpack_from('<I' if long_length else '<H', data, position)[0]
        position += 4 if long_length else 2
        if size in (0xFFFF, 0xFFFFFFFF):
            return name, None, position
        raw = data[position:position + size]
        return name, raw.decode('utf-16-le') if kind in (0xE7, 0x63) else bytes(raw), position + size
    size = data[position + 1]
    raw = data[position + 2:position + 2 + size]
    position += 2 + size
    if size == 0:
        return name, None, position
    if kind == 0x26:
        return name, int.from_bytes(raw, 'little', signed=True), position
    if kind == 0x6D:
        return name, struct.unpack('<d' if size == 8 else '<f', raw)[0], position
    if kind == 0x6F:
        days, ticks = struct.unpack('<iI', raw)
        return name, datetime_text(EPOCH + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))), position
    if kind == 0x24:
        return name, str(uuid.UUID(bytes_le=bytes(raw))).upper(), position
    raise ValueError('parameter type 0x%02X is not served' % kind)


class Database:
    """The SQLite databases of the schemas, and the procedures that the scripts create."""

    def __init__(self, folder):
        self.folder = folder
        self.procedures = {}
        self.lock = threading.Lock()
        self.connection = sqlite3.connect(':memory:', isolation_level=None, check_same_thread=False)
        self.connection.create_function('GETDATE', 0, lambda: datetime_text(datetime.datetime.now()))
        self.attach('dbo')

    def attach(self, schema):
        path = os.path.join(self.folder, schema + '.sqlite')
        if os.path.exists(path):
            os.remove(path)
        self.connection.execute('ATTACH DATABASE ? AS ' + schema, (path,))

    def run(self, sql, parameters):
        """Runs the statements of a batch; yields (command, column names, column types, rows, row count)."""
        sql = re.sub(r'--[^\n]*', '', sql)
        procedure = re.match(r'\s*CREATE\s+PROC(?:EDURE)?\s+([\w.]+)[^\n]*\n\s*AS\s+(.*)', sql, re.I | re.S)
        if procedure:
            self.procedures[procedure.group(1).lower()] = procedure.group(2)
            return
        for statement in re.split(r';\s*$|\n\s*\n', sql, flags=re.M):
            if statement.strip():
                yield from self.execute(statement.strip(), parameters)

    def execute(self, statement, parameters):
        call = re.match(r'EXEC(?:UTE)?\s+([\w.]+)\s*(.*)', statement, re.I | re.S)
        if call:
            arguments = {name: parameters[value[1:]] if value.startswith('@') else value.strip("'")
                         for name, value in re.findall(r'@(\w+)\s*=\s*(@?[^,\s]+)', call.group(2))}
            yield from self.run(self.procedures[call.group(1).lower()], arguments)
            return
        schema = re.match(r'CREATE\s+SCHEMA\s+(\w+)', statement, re.I)
        if schema:
            self.attach(schema.group(1))
            return
        statement = self.translate(statement)
        cursor = self.connection.execute(statement, parameters)
        command = statement.split(None, 1)[0].upper()
        if cursor.description is None:
            yield command, None, None, None, cursor.rowcount
            self.add_rowversion_trigger(statement)
            return
        rows = cursor.fetchall()
        names = [column[0] for column in cursor.description]
        # the declared type of each result column, from a view of the statement
        self.connection.execute('CREATE TEMP VIEW result_columns AS ' + re.sub(r'@\w+', 'NULL', statement))
        declared = [column[2] for column in self.connection.execute('PRAGMA temp.table_info(result_columns)')]
        self.connection.execute('DROP VIEW temp.result_columns')
        kinds = [column_type(declared[index], [row[index] for row in rows]) for index in range(len(names))]
        yield 'SELECT', names, kinds, rows, len(rows)

    @staticmethod
    def translate(statement):
        statement = re.sub(r'\bint\s+IDENTITY(\s*\(\d+,\s*\d+\))?\s+PRIMARY\s+KEY', 'INTEGER PRIMARY KEY', statement, flags=re.I)
        statement = re.sub(r'\bREFERENCES\s+\w+\.', 'REFERENCES ', statement, flags=re.I)
        statement = re.sub(r'\bDEFAULT\s+GETDATE\(\)', 'DEFAULT (GETDATE())', statement, flags=re.I)
        statement = re.sub(r'\browversion\b', 'rowversion NOT NULL DEFAULT (randomblob(8))', statement, flags=re.I)
        statement = re.sub(r'CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\(\)\s*\)|SCOPE_IDENTITY\(\)', 'last_insert_rowid()', statement, flags=re.I)
        statement = re.sub(r'@@ROWCOUNT', 'changes()', statement, flags=re.I)
        top = re.match(r'(SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?', statement, re.I)
        if top:
            statement = top.group(1) + statement[top.end():] + ' LIMIT ' + top.group(2)
        return statement

    def add_rowversion_trigger(self, statement):
        """A rowversion column gets a new value on every update of its row."""
        table = re.match(r'CREATE\s+TABLE\s+(\w+)\.\[?(\w+)\]?.*?(\w+)\s+rowversion', statement, re.I | re.S)
        if table:
            schema, name, column = table.groups()
            self.connection.execute(
                'CREATE TRIGGER %s.[%s_rowversion] AFTER UPDATE ON [%s] BEGIN UPDATE [%s] SET [%s] = randomblob(8) '
                'WHERE rowid = NEW.rowid; END' % (schema, name, name, name, column))


class TdsConnection(socketserver.BaseRequestHandler):
    """One client connection: reads its TDS messages and writes the replies."""

    def handle(self):
        database = self.server.database
        while True:
            message = self.read_message()
            if message is None:
                return
            kind, data = message
            with database.lock:
                if kind == 0x12:
                    reply = self.prelogin()
                elif kind == 0x10:
                    reply = self.login(data)
                elif kind == 0x0E:
                    reply = self.transaction(database, data)
                else:
                    reply = self.statements(database, kind, data)
            self.write_message(reply)

    def read_exactly(self, size):
        data = b''
        while len(data) < size:
            chunk = self.request.recv(size - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def read_message(self):
        data = b''
        while True:
            header = self.read_exactly(8)
            if header is None:
                return None
            kind, status, length = struct.unpack('>BBH', header[:4])
            payload = self.read_exactly(length - 8)
            if payload is None:
                return None
            data += payload
            if status & 0x01:
                return kind, data

    def write_message(self, data):
        size = 4096 - 8
        chunks = [data[start:start + size] for start in range(0, len(data), size)] or [b'']
        for number, chunk in enumerate(chunks, 1):
            last = number == len(chunks)
            self.request.sendall(struct.pack('>BBHHBB', 0x04, 1 if last else 0, len(chunk) + 8, 0, number % 256, 0) + chunk)

    @staticmethod
    def prelogin():
        # VERSION 11.0, ENCRYPTION not supported (the login goes in clear), INSTOPT, MARS off
        options = [(0x00, bytes([11, 0, 0, 0, 0, 0])), (0x01, b'\x02'), (0x02, b'\x00'), (0x04, b'\x00')]
        offset = 5 * len(options) + 1
        header, body = b'', b''
        for token, value in options:
            header += struct.pack('>BHH', token, offset + len(body), len(value))
            body += value
        return header + b'\xFF' + body

    @staticmethod
    def login(data):
        offset, length = struct.unpack_from('<HH', data, 68)
        database = data[offset:offset + 2 * length].decode('utf-16-le')
        acknowledgement = b'\x01\x74\x00\x00\x04' + b_varchar('SQL Server stand-in') + bytes([11, 0, 0, 0])
        return (envchange(1, b_varchar(database), b_varchar('master'))
                + envchange(7, b_varbyte(COLLATION), b'\x00')
                + envchange(2, b_varchar('us_english'), b_varchar(''))
                + b'\xAD' + struct.pack('<H', len(acknowledgement)) + acknowledgement
                + envchange(4, b_varchar('8000'), b_varchar('4096'))
                + done(DONE, 0, 0, 0))

    @staticmethod
    def transaction(database, data):
        request = struct.unpack_from('<H', data, struct.unpack_from('<I', data)[0])[0]
        descriptor = struct.pack('<Q', 1)
        if request == 5:
            database.connection.execute('BEGIN')
            return envchange(8, b_varbyte(descriptor), b'\x00') + done(DONE, 0, 0, 0)
        if database.connection.in_transaction:
            database.connection.execute('COMMIT' if request == 7 else 'ROLLBACK')
        return envchange(9 if request == 7 else 10, b'\x00', b_varbyte(descriptor)) + done(DONE, 0, 0, 0)

    @staticmethod
    def statements(database, kind, data):
        """A SQL batch (1), or an RPC (3) of sp_executesql: its statement, declaration and parameters."""
        position = struct.unpack_from('<I', data)[0]
        parameters = {}
        if kind == 0x01:
            sql = data[position:].decode('utf-16-le')
        else:
            position += 6  # procedure id 0xFFFF 10 (sp_executesql), option flags
            _, sql, position = read_parameter(data, position)
            if position < len(data):
                position = read_parameter(data, position)[2]
            while position < len(data):
                name, value, position = read_parameter(data, position)
                parameters[name[1:]] = value
        in_procedure = kind == 0x03
        try:
            results = list(database.run(sql, parameters))
        except (sqlite3.Error, KeyError, ValueError) as error:
            text = str(error)
            body = (struct.pack('<iBBH', 50000, 1, 16, len(text)) + text.encode('utf-16-le') + b_varchar('') + b_varchar('')
                    + struct.pack('<i', 1))
            return b'\xAA' + struct.pack('<H', len(body)) + body + done(DONEPROC if in_procedure else DONE, ERROR, 0, 0)
        reply = b''
        for index, (command, names, kinds, rows, count) in enumerate(results):
            if names is not None:
                reply += result_set(names, kinds, rows)
            # each statement's DONE tells its row count; the last DONE of a batch ends it
            status = (COUNT if command in ROW_COUNT_COMMANDS else 0) | (MORE if in_procedure or index < len(results) - 1 else 0)
            reply += done(DONEINPROC if in_procedure else DONE, status, ROW_COUNT_COMMANDS.get(command, 0), max(count, 0))
        if in_procedure:
            return reply + b'\x79' + struct.pack('<i', 0) + done(DONEPROC, 0, 0, 0)
        return reply or done(DONE, 0, 0, 0)


def envchange(kind, new, old):
    body = bytes([kind]) + new + old
    return b'\xE3' + struct.pack('<H', len(body)) + body


def done(token, status, command, count):
    return bytes([token]) + struct.pack('<HHQ', status, command, count)


def result_set(names, kinds, rows):
    metadata = b'\x81' + struct.pack('<H', len(names))
    for name, kind in zip(names, kinds):
        metadata += struct.pack('<IH', 0, 0x0001) + COLUMN_TYPES[kind][0] + b_varchar(name)
    return metadata + b''.join(b'\xD1' + b''.join(column_value(kind, value) for kind, value in zip(kinds, row)) for row in rows)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    folder, scripts = sys.argv[1], sys.argv[2:]
    os.makedirs(folder, exist_ok=True)
    server = Server(('localhost', 1433), TdsConnection)
    server.database = Database(folder)
    for script in scripts:
        with open(script, encoding='utf-8-sig') as file:
            for batch in re.split(r'^\s*GO\s*$', file.read(), flags=re.M | re.I):
                for _ in server.database.run(batch, {}):
                    pass
    print('SQL Server stand-in on localhost:1433, databases in ' + folder, flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
