# Stand-in piece of the ZalreRo database: a proxy between psqlODBC and PostgreSQL that takes the
# given SQL as SQL Anywhere does. It passes the PostgreSQL protocol through and changes only the
# SQL text of each query (outside string literals and comments) and the field names of each row
# description:
#   - select top N / select first       -> that select ends in limit N / limit 1
#   - If c Then a Else b Endif          -> case when c then a else b end
#   - a select-list alias used again in the same select list, where, group by or having
#                                       -> the aliased expression (unless a table has that column)
#   - execute sp_x a, b                 -> select * from sp_x(a, b)
#   - insert ... on existing update ... -> insert ... on conflict (primary key) do update
#   - DateAdd(day, ...), DateDiff(...)  -> the date part as text; as @NAME -> as "@NAME"
#   - SET TEMPORARY OPTION ...          -> nothing
#   - result names                      -> as the statement spells them, else as schema.sql does
# Usage: proxy.py LISTEN_PORT POSTGRES_PORT SCHEMA_SQL
import re, socket, struct, sys, threading

TOKEN = re.compile(r"""(?P<ws>\s+)|(?P<comment>--[^\n]*|//[^\n]*|/\*.*?\*/)|(?P<str>'(?:[^']|'')*')
  |(?P<qid>"(?:[^"]|"")*")|(?P<word>[A-Za-z_@#][A-Za-z0-9_@#$]*)|(?P<num>\d+(?:\.\d*)?|\.\d+)
  |(?P<op><>|<=|>=|!=|\|\||::|.)""", re.S | re.X)
DATE_FUNCTIONS = {"dateadd", "datediff", "datepart", "datename"}
columns, keys, spellings = {}, {}, {}


class Token:
    def __init__(self, kind, text):
        self.kind, self.text, self.low = kind, text, text.lower()


def load_schema(path):
    """Columns and primary keys of each table in schema.sql, and the spelling of each column."""
    sql = re.sub(r"--[^\n]*", "", open(path).read())
    for table, body in re.findall(r"create table (\w+) \((.*?)\);", sql, re.S | re.I):
        items, depth, item = [], 0, ""
        for ch in body + ",":
            depth += ch == "("
            depth -= ch == ")"
            if ch == "," and depth == 0:
                items.append(item.strip())
                item = ""
            else:
                item += ch
        names = [x.split()[0] for x in items if x and not x.lower().startswith("primary key")]
        pk = [x.split()[0] for x in items if re.search(r"\bprimary key\b", x, re.I) and not x.lower().startswith("primary key")]
        for x in items:
            if x.lower().startswith("primary key"):
                pk = [c.strip() for c in x[x.index("(") + 1:x.rindex(")")].split(",")]
        columns[table.lower()], keys[table.lower()] = names, pk
        for name in names:
            spellings[name.lower()] = name
    return {n.lower() for names in columns.values() for n in names}


def significant(tokens):
    return [t for t in tokens if t.kind not in ("ws", "comment")]


def block_end(toks, i):
    """Index of the token that ends the select at toks[i]."""
    depth = 0
    for j in range(i + 1, len(toks)):
        t = toks[j]
        if t.low == "(":
            depth += 1
        elif t.low == ")":
            if depth == 0:
                return j
            depth -= 1
        elif depth == 0 and (t.low == ";" or t.low in ("union", "except", "intersect")):
            return j
    return len(toks)


def at_depth0(toks, start, end):
    """Indexes of toks[start:end] that are not inside parentheses."""
    depth = 0
    for j in range(start, end):
        if toks[j].low == "(":
            depth += 1
        elif toks[j].low == ")":
            depth -= 1
        elif depth == 0:
            yield j


def text(toks):
    return " ".join(t.text for t in toks if t.text)


def reuse_aliases(toks, table_columns):
    """Puts a select-list alias's expression where the same select names the alias again."""
    for s, t in enumerate(toks):
        if t.low != "select":
            continue
        end = block_end(toks, s)
        top = list(at_depth0(toks, s + 1, end))
        first = {toks[j].low: j for j in reversed(top)}
        list_end = first.get("from", end)
        items, item = [], []
        for j in [j for j in range(s + 1, list_end)] + [None]:
            if j is None or (j in top and toks[j].low == ","):
                items.append(item)
                item = []
            elif toks[j].text:
                item.append(j)
        aliases = {}

        def substitute(indexes):
            for j in indexes:
                w = toks[j]
                if w.kind == "word" and w.low in aliases and w.low not in table_columns \
                        and (j == 0 or toks[j - 1].low not in (".", "as")) and (j + 1 == len(toks) or toks[j + 1].low not in (".", "(")):
                    w.text = "(" + aliases[w.low] + ")"

        for item in items:
            substitute(item)
            if len(item) >= 3 and toks[item[-2]].low == "as" and toks[item[-1]].kind == "word":
                aliases[toks[item[-1]].low] = text([toks[j] for j in item[:-2]])
        if aliases:
            stop = min([first[k] for k in ("order",) if k in first] + [end])
            substitute(range(list_end, stop))


def rewrite_statement(toks, table_columns):
    """The statement (its significant tokens) as PostgreSQL takes it; None drops it."""
    words = [t.low for t in toks[:3]]
    if words == ["set", "temporary", "option"]:
        return None
    for i, t in enumerate(toks):
        if t.low == "if" and t.kind == "word":
            t.text = "case when"
        elif t.low == "endif":
            t.text = "end"
        elif t.kind == "word" and t.low.startswith("@"):
            t.text = '"' + t.text + '"'
        elif t.low in DATE_FUNCTIONS and i + 3 < len(toks) and toks[i + 1].low == "(" and toks[i + 2].kind == "word" and toks[i + 3].low == ",":
            toks[i + 2].text = "'" + toks[i + 2].low + "'"
    for i, t in enumerate(toks):
        if t.low != "select":
            continue
        j = i + 1 if i + 1 < len(toks) and toks[i + 1].low != "distinct" else i + 2
        if j < len(toks) and toks[j].low == "top" and j + 1 < len(toks) and toks[j + 1].kind == "num":
            limit = toks[j + 1].text
            toks[j].text = toks[j + 1].text = ""
        elif j < len(toks) and toks[j].low == "first":
            limit = "1"
            toks[j].text = ""
        else:
            continue
        toks[block_end(toks, i) - 1].text += " limit " + limit
    reuse_aliases(toks, table_columns)
    if words[:1] in (["execute"], ["exec"], ["call"]) and len(toks) > 1:
        args = text(toks[2:])
        return "select * from " + toks[1].text + (args if args.startswith("(") else "(" + args + ")")
    if words[:1] == ["insert"]:
        for i in range(len(toks) - 2):
            if [t.low for t in toks[i:i + 3]] == ["on", "existing", "update"]:
                at = 2 if toks[1].low == "into" else 1
                toks[i].text = toks[i + 1].text = toks[i + 2].text = ""
                names = [t.text for t in toks[at + 1:i] if t.kind == "word"] if toks[at + 1].low == "(" else columns.get(toks[at].low, [])
                pk = keys.get(toks[at].low, [])
                sets = ", ".join(f"{n} = excluded.{n}" for n in names if n.lower() not in {k.lower() for k in pk})
                return text(toks) + f" on conflict ({', '.join(pk)}) do update set {sets}"
    return text(toks)


def rewrite(sql, table_columns):
    """The SQL as PostgreSQL takes it, and the spelling of each name it writes."""
    tokens = [Token(m.lastgroup, m.group()) for m in TOKEN.finditer(sql)]
    names = {}
    for t in tokens:
        if t.kind == "word":
            names.setdefault(t.low, t.text)
    sig = significant(tokens)
    for i, t in enumerate(sig):  # a select item's column, then an alias, outranks other uses
        if t.kind == "word" and (i + 1 == len(sig) or sig[i + 1].low in (",", "from")):
            names[t.low] = t.text
    for i in range(1, len(sig)):
        if sig[i - 1].low == "as" and sig[i].kind == "word":
            names[sig[i].low] = sig[i].text
    if not any(t.low in ("top", "first", "if", "as", "execute", "exec", "call", "existing", "temporary") or t.low in DATE_FUNCTIONS
               or t.low.startswith("@") for t in sig):
        return sql, names
    statements, current = [], []
    for t in sig + [Token("op", ";")]:
        if t.low == ";":
            if current:
                statements.append(rewrite_statement(current, table_columns))
            current = []
        else:
            current.append(t)
    kept = [s for s in statements if s is not None]
    return ";\n".join(kept) if kept else "select 1 where false", names


def read(stream, n):
    data = stream.read(n)
    if len(data) < n:
        raise EOFError
    return data


def serve(client, upstream_port, table_columns):
    server = socket.create_connection(("127.0.0.1", upstream_port))
    for s in (client, server):
        s.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
    names = {}
    cin, sin = client.makefile("rb"), server.makefile("rb")

    def from_client():
        try:
            while True:  # startup: SSL and GSS encryption requests are declined here
                length = struct.unpack("!I", read(cin, 4))[0]
                body = read(cin, length - 4)
                if struct.unpack("!I", body[:4])[0] in (80877103, 80877104):
                    client.sendall(b"N")
                    continue
                server.sendall(struct.pack("!I", length) + body)
                break
            while True:
                kind = read(cin, 1)
                body = read(cin, struct.unpack("!I", read(cin, 4))[0] - 4)
                if kind in (b"Q", b"P"):
                    name = b""
                    if kind == b"P":
                        name, body = body.split(b"\0", 1)
                        name += b"\0"
                    sql, rest = body.split(b"\0", 1)
                    new_sql, found = rewrite(sql.decode("utf-8"), table_columns)
                    names.clear()
                    names.update(found)
                    if new_sql != sql.decode("utf-8"):
                        print("--\n" + new_sql, flush=True)
                    body = name + new_sql.encode("utf-8") + b"\0" + rest
                server.sendall(kind + struct.pack("!I", len(body) + 4) + body)
        except (EOFError, OSError):
            pass
        finally:
            server.close()

    def from_server():
        try:
            while True:
                kind = read(sin, 1)
                body = read(sin, struct.unpack("!I", read(sin, 4))[0] - 4)
                if kind == b"T":
                    count, pos, fields = struct.unpack("!H", body[:2])[0], 2, []
                    for _ in range(count):
                        end = body.index(b"\0", pos)
                        name = body[pos:end].decode("utf-8")
                        name = names.get(name.lower(), spellings.get(name.lower(), name)) if name == name.lower() else name
                        fields.append(name.encode("utf-8") + b"\0" + body[end + 1:end + 19])
                        pos = end + 19
                    body = body[:2] + b"".join(fields)
                client.sendall(kind + struct.pack("!I", len(body) + 4) + body)
        except (EOFError, OSError):
            pass
        finally:
            client.close()

    threading.Thread(target=from_server, daemon=True).start()
    from_client()


def main():
    listen_port, upstream_port, schema = int(sys.argv[1]), int(sys.argv[2]), sys.argv[3]
    table_columns = load_schema(schema)
    listener = socket.socket()
    listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    listener.bind(("127.0.0.1", listen_port))
    listener.listen(64)
    print(f"ZalreRo SQL proxy on 127.0.0.1:{listen_port} -> PostgreSQL on 127.0.0.1:{upstream_port}", flush=True)
    while True:
        client, _ = listener.accept()
        threading.Thread(target=serve, args=(client, upstream_port, table_columns), daemon=True).start()


if __name__ == "__main__":
    main()
