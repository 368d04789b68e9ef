# Stand-in piece of the ZalreRo database: a proxy between psqlODBC and PostgreSQL that takes the
# given SQL as SQL Anywhere does. It passes the PostgreSQL protocol through and changes only the
# SQL text of each query (outside string literals and comments) and the field names of each row
# description:
#   - select top N / select first       -> that select ends in limit N / limit 1
#   - If c Then a Else b Endif          -> case when c then a else b end
#   - a select-list alias used again in the same select list, where, group by or having
#                                       -> the aliased expression
#   - execute sp_x a, b                 -> select * from sp_x(a, b)
#   - insert ... on existing update ... -> insert ... on conflict (primary key) do update
#   - DateAdd(day, ...), DateDiff(...)  -> the date part as text; as @NAME -> as "@NAME"
#   - SET TEMPORARY OPTION ...          -> nothing
#   - result names                      -> as the statement spells them, else as schema.sql does
#   - a call of one of the database's writing functions with constant arguments
#                                       -> run first, its value put in its place
# Usage: proxy.py LISTEN_PORT POSTGRES_PORT SCHEMA_SQL FUNCTIONS_SQL
import queue, re, socket, struct, sys, threading

TOKEN = re.compile(r"""(?P<ws>\s+)|(?P<comment>--[^\n]*|//[^\n]*|/\*.*?\*/)|(?P<str>[Ee]?'(?:[^'\\]|''|\\.)*')
  |(?P<qid>"(?:[^"]|"")*")|(?P<word>[A-Za-z_@#][A-Za-z0-9_@#$]*)|(?P<num>\d+(?:\.\d*)?|\.\d+)
  |(?P<op><>|<=|>=|!=|\|\||::|.)""", re.S | re.X)
DATE_FUNCTIONS = {"dateadd", "datediff"}
KEYWORDS = {"where", "group", "having", "order", "left", "right", "inner", "outer", "cross", "join", "on", "union", "as"}
columns, columns_lower, keys, spellings, writers = {}, {}, {}, {}, set()


class Token:
    def __init__(self, kind, text):
        self.kind, self.text, self.low = kind, text, text.lower()


def load_functions(path):
    """The functions of functions.sql that add or change rows."""
    for block in re.split(r"(?=^create )", re.sub(r"--[^\n]*", "", open(path).read()), flags=re.M):
        name = re.match(r"create function (\w+)", block, re.I)
        if name and re.search(r"\b(insert|update)\b", block, re.I):
            writers.add(name.group(1).lower())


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
        columns_lower[table.lower()] = {n.lower() for n in names}
        for name in names:
            spellings[name.lower()] = name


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


def from_tables(toks, start, end):
    """(table, name to qualify its columns with) for each table of a from clause."""
    found, top = [], list(at_depth0(toks, start, end))
    for k, j in enumerate(top):
        before = toks[top[k - 1]].low if k else "from"
        if toks[j].kind == "word" and toks[j].low in columns and before in ("from", ",", "join"):
            after = [toks[x] for x in top[k + 1:k + 3]]
            name = after[0] if after and after[0].low != "as" else (after[1] if len(after) > 1 else None)
            found.append((toks[j].low, name.text if name is not None and name.kind == "word" and name.low not in KEYWORDS else toks[j].text))
    return found


def reuse_aliases(toks):
    """Puts a select-list alias's expression where the same select names the alias again, in its
    select list, where, group by or having (an alias comes before a column of the same name), its
    columns qualified by their from-clause table."""
    for s, t in enumerate(toks):
        if t.low != "select":
            continue
        end = block_end(toks, s)
        top = list(at_depth0(toks, s + 1, end))
        first = {toks[j].low: j for j in reversed(top)}
        list_end = first.get("from", end)
        from_end = min([first[k] for k in ("where", "group", "having", "order") if k in first] + [end])
        tables = from_tables(toks, list_end, from_end)
        items, item = [], []
        for j in [j for j in range(s + 1, list_end)] + [None]:
            if j is None or (j in top and toks[j].low == ","):
                items.append(item)
                item = []
            elif toks[j].text:
                item.append(j)
        aliases = {}

        def bare(j):
            return toks[j].kind == "word" and toks[j - 1].low not in (".", "as") and (j + 1 == len(toks) or toks[j + 1].low not in (".", "("))

        nested, subquery = set(), []  # the tokens of subqueries inside this select
        for j in range(s + 1, end):
            if toks[j].low == "(":
                subquery.append(j + 1 < len(toks) and toks[j + 1].low == "select")
            elif toks[j].low == ")" and subquery:
                subquery.pop()
            if any(subquery):
                nested.add(j)

        def expression(indexes):
            parts = []
            for j in indexes:
                owners = [q for table, q in tables if toks[j].low in columns_lower[table]]
                qualify = j not in nested and bare(j) and len(owners) == 1 and toks[j].low not in aliases
                parts.append(owners[0] + "." + toks[j].text if qualify else toks[j].text)
            return " ".join(x for x in parts if x)

        def substitute(indexes):
            # In a subquery of a grouped select, PostgreSQL takes a grouped expression only as the
            # argument of an aggregate of the outer select; min() of it is its value in the group.
            for j in indexes:
                if toks[j].low in aliases and bare(j):
                    grouped = "group" in first and j in nested
                    toks[j].text = ("min(" if grouped else "(") + aliases[toks[j].low] + ")"

        for item in items:
            substitute(item)
            if len(item) >= 3 and toks[item[-2]].low == "as" and toks[item[-1]].kind == "word":
                aliases[toks[item[-1]].low] = expression(item[:-2])
        if aliases:
            substitute(range(from_end, first.get("order", end)))


def rewrite_statement(toks):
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
    reuse_aliases(toks)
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


def rewrite(sql):
    """The SQL as PostgreSQL takes it, the spelling of each name it writes, and the calls of writing
    functions that SQL Anywhere makes once, before the statement reads a row: PostgreSQL would not
    show the statement the rows that such a call adds, so the proxy runs each call first."""
    tokens = [Token(m.lastgroup, m.group()) for m in TOKEN.finditer(sql)]
    names = {}
    for t in tokens:
        if t.kind == "word":
            names.setdefault(t.low, t.text)
    sig = significant(tokens)
    calls = []  # the database's own writing functions, called with constant arguments
    for i, t in enumerate(sig):
        if t.low in writers and i + 1 < len(sig) and sig[i + 1].low == "(":
            close = next(j for j in range(i + 1, len(sig)) if sig[j].low == ")")
            if all(x.kind in ("str", "num", "op") for x in sig[i + 2:close]):
                calls.append(("@@call%d@@" % len(calls), text(sig[i:close + 1])))
                t.text, t.kind = calls[-1][0], "num"
                for x in sig[i + 1:close + 1]:
                    x.text = ""
    for i, t in enumerate(sig):  # a select item's column, then an alias, outranks other uses
        if t.kind == "word" and (i + 1 == len(sig) or sig[i + 1].low in (",", "from")):
            names[t.low] = t.text
    for i in range(1, len(sig)):
        if sig[i - 1].low == "as" and sig[i].kind == "word":
            names[sig[i].low] = sig[i].text
    if not calls and not any(t.low in ("top", "first", "if", "as", "execute", "exec", "call", "existing", "temporary")
                             or t.low in DATE_FUNCTIONS or t.low.startswith("@") for t in sig):
        return sql, names, calls
    statements, current = [], []
    for t in sig + [Token("op", ";")]:
        if t.low == ";":
            if current:
                statements.append(rewrite_statement(current))
            current = []
        else:
            current.append(t)
    kept = [s for s in statements if s is not None]
    return ";\n".join(kept) if kept else "select 1 where false", names, calls


def read(stream, n):
    data = stream.read(n)
    if len(data) < n:
        raise EOFError
    return data


def serve(client, upstream_port):
    server = socket.create_connection(("127.0.0.1", upstream_port))
    for s in (client, server):
        s.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
    names, results, swallow = {}, queue.Queue(), []
    cin, sin = client.makefile("rb"), server.makefile("rb")

    def value_of(call):
        """The value of a call, run on this connection; its reply does not reach the client."""
        swallow.append(call)
        body = ("select " + call).encode("utf-8") + b"\0"
        server.sendall(b"Q" + struct.pack("!I", len(body) + 4) + body)
        value = results.get(timeout=60)
        return "NULL" if value is None else "'" + value.replace("'", "''") + "'"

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
                if kind == b"Q":  # psqlODBC sends each statement, its parameters written in, as one Query
                    sql = body[:-1].decode("utf-8")
                    new_sql, found, calls = rewrite(sql)
                    for placeholder, call in calls:
                        new_sql = new_sql.replace(placeholder, value_of(call))
                    names.clear()
                    names.update(found)
                    if new_sql != sql:
                        print("--\n" + new_sql, flush=True)
                    body = new_sql.encode("utf-8") + b"\0"
                server.sendall(kind + struct.pack("!I", len(body) + 4) + body)
        except (EOFError, OSError):
            pass
        finally:
            server.close()

    def from_server():
        value = None
        try:
            while True:
                kind = read(sin, 1)
                body = read(sin, struct.unpack("!I", read(sin, 4))[0] - 4)
                if swallow:  # the reply to value_of's query
                    if kind == b"D":
                        length = struct.unpack("!i", body[2:6])[0]
                        value = None if length < 0 else body[6:6 + length].decode("utf-8")
                    elif kind == b"E":
                        value = None
                    elif kind == b"Z":
                        swallow.pop()
                        results.put(value)
                        value = None
                    continue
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
    listen_port, upstream_port, schema, functions = int(sys.argv[1]), int(sys.argv[2]), sys.argv[3], sys.argv[4]
    load_schema(schema)
    load_functions(functions)
    listener = socket.socket()
    listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    listener.bind(("127.0.0.1", listen_port))
    listener.listen(64)
    print(f"ZalreRo SQL proxy on 127.0.0.1:{listen_port} -> PostgreSQL on 127.0.0.1:{upstream_port}", flush=True)
    while True:
        client, _ = listener.accept()
        threading.Thread(target=serve, args=(client, upstream_port), daemon=True).start()


if __name__ == "__main__":
    main()
