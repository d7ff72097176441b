// SQL Server stand-in: rewrites T-SQL statements (token lists) into SQLite's dialect.
using System.Globalization;

namespace SqlServerStandIn;

public sealed class Rewriter
{
    readonly Session s;
    readonly Scope scope;
    public readonly HashSet<string> Variables = new(StringComparer.OrdinalIgnoreCase);
    public readonly HashSet<string> Attach = new(StringComparer.OrdinalIgnoreCase);
    public readonly HashSet<string> SysViews = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, ColumnInfo> TypeHints = new();
    public readonly Dictionary<string, string> ColumnNames = new();
    /// <summary>Unaliased plain columns of the select list as spelled there (SQL Server names the result column so; SQLite gives the table's spelling).</summary>
    public readonly Dictionary<string, string> SpelledColumns = new(StringComparer.OrdinalIgnoreCase);
    public List<Token> Returning;
    /// <summary>SUM/MIN/MAX/AVG items of the select list: their type follows the declared type of the argument.</summary>
    public readonly List<(string key, string fn, List<Token> arg)> Aggregates = new();
    public string AggregateFrom;

    public Rewriter(Session s, Scope scope) { this.s = s; this.scope = scope; }

    public string Rewrite(List<Token> toks)
    {
        var t = Plus.Rewrite(Transform(Joins.Nest(Names(toks)), true));
        if (Returning != null && Returning.Count > 0)
        {
            t.Add(Session.W_("RETURNING"));
            t.AddRange(Returning);
        }
        var sql = Lexer.Join(t);
        AnalyzeSelectList(t);
        return sql;
    }

    static readonly HashSet<string> SchemaNames = new(StringComparer.OrdinalIgnoreCase) { "dbo", "sys", "INFORMATION_SCHEMA" };

    public static readonly HashSet<string> KnownSysViews = new(StringComparer.OrdinalIgnoreCase)
    {
        "databases", "sysdatabases", "master_files", "tables", "objects", "sysobjects", "columns", "syscolumns", "indexes", "schemas",
        "server_principals", "sql_logins", "syslogins", "database_principals", "dm_exec_sessions", "sysprocesses", "views",
        "information_schema.tables", "information_schema.columns", "information_schema.views",
        "foreign_keys", "default_constraints", "check_constraints", "key_constraints"
    };

    /// <summary>Resolves dotted names: dbo. prefixes, three-part names (other databases), system views.</summary>
    public List<Token> Names(List<Token> src)
    {
        var o = new List<Token>();
        for (int i = 0; i < src.Count; i++)
        {
            var tk = src[i];
            bool afterDot = i > 0 && src[i - 1].IsOp(".");
            if (!tk.IsName || afterDot)
            {
                if (tk.IsName && !afterDot) { }
                // unqualified old system tables
                o.Add(tk);
                continue;
            }
            var parts = new List<Token> { tk };
            int j = i;
            while (j + 1 < src.Count && src[j + 1].IsOp("."))
            {
                if (j + 2 < src.Count && (src[j + 2].IsName || src[j + 2].IsOp("*"))) { parts.Add(src[j + 2]); j += 2; }
                else if (j + 2 < src.Count && src[j + 2].IsOp(".")) { parts.Add(null); j += 1; }
                else break;
            }
            if (parts.Count == 1)
            {
                // Old system tables written without a schema become system views only right after
                // FROM or JOIN; elsewhere, e.g. after a comma in the FROM list, they stay as
                // written.
                if (tk.Kind == TokKind.Word && (tk.Is("sysdatabases") || tk.Is("sysobjects") || tk.Is("syscolumns") || tk.Is("sysprocesses") || tk.Is("syslogins")) && i > 0 && (src[i - 1].Is("FROM") || src[i - 1].Is("JOIN")))
                { o.AddRange(SysView("sys", tk.Text)); continue; }
                o.Add(tk); continue;
            }
            List<Token> repl = null;
            if (parts.Count >= 3)
            {
                var db = parts[parts.Count - 3]; var schema = parts[parts.Count - 2]; var obj = parts[parts.Count - 1];
                if (db != null && (schema == null || SchemaNames.Contains(schema.Text)) && obj != null)
                {
                    if (schema != null && (schema.Text.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
                        repl = SysView(schema.Text, obj.Text);
                    else if (obj.Text.StartsWith("sys", StringComparison.OrdinalIgnoreCase) && KnownSysViews.Contains(obj.Text) && db.Text.Equals("master", StringComparison.OrdinalIgnoreCase))
                        repl = SysView("sys", obj.Text);
                    else if (db.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                        repl = new List<Token> { schema ?? obj, new Token(TokKind.Op, "."), obj }; // dbo.table.column
                    else if (db.Text.Equals(s.CurrentDb, StringComparison.OrdinalIgnoreCase))
                        repl = new List<Token> { obj };
                    else
                    {
                        Attach.Add(db.Text);
                        repl = new List<Token> { new Token(TokKind.Quoted, db.Text), new Token(TokKind.Op, "."), obj };
                    }
                    if (parts.Count > 3) repl = null;
                }
            }
            else if (parts[0] != null && parts[1] != null)
            {
                if (parts[0].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) repl = new List<Token> { parts[1] };
                else if (parts[0].Text.Equals("sys", StringComparison.OrdinalIgnoreCase) || parts[0].Text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
                    repl = SysView(parts[0].Text, parts[1].Text);
            }
            if (repl == null) { o.Add(tk); continue; }
            o.AddRange(repl);
            i = j;
        }
        return o;
    }

    List<Token> SysView(string schema, string name)
    {
        string key = schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) ? "information_schema." + name.ToLowerInvariant() : name.ToLowerInvariant();
        // Catalog views outside KnownSysViews, e.g. sys.procedures or sys.types, fail with 208
        // here, though SQL Server has them.
        if (!KnownSysViews.Contains(key)) throw new SqlError(208, $"Invalid object name '{schema}.{name}'.");
        SysViews.Add(key);
        return new List<Token> { Session.W_("temp"), new Token(TokKind.Op, "."), new Token(TokKind.Quoted, "__sys_" + key.Replace('.', '_')) };
    }

    static readonly HashSet<string> Hints = new(StringComparer.OrdinalIgnoreCase)
    { "NOLOCK", "UPDLOCK", "ROWLOCK", "HOLDLOCK", "SERIALIZABLE", "READPAST", "TABLOCK", "TABLOCKX", "XLOCK", "PAGLOCK", "READCOMMITTED", "READUNCOMMITTED", "REPEATABLEREAD", "NOWAIT", "INDEX", "FORCESEEK", "NOEXPAND", "READCOMMITTEDLOCK" };

    static readonly HashSet<string> StringFuncs = new(StringComparer.OrdinalIgnoreCase)
    { "LEFT", "RIGHT", "SUBSTRING", "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "REPLACE", "CONCAT", "QUOTENAME", "FORMAT", "DB_NAME", "STUFF", "REPLICATE", "SPACE", "CHAR", "NCHAR", "STR", "SUSER_SNAME", "SUSER_NAME", "USER_NAME", "HOST_NAME", "APP_NAME", "REVERSE", "CONCAT_WS" };

    /// <summary>The main rewrite: functions, TOP, OFFSET/FETCH, string '+', hints, OUTPUT, variables.</summary>
    public List<Token> Transform(List<Token> src, bool top)
    {
        var o = new List<Token>();
        var limits = new List<(int depth, List<Token> limit)>();
        int depth = 0;
        bool lastStringCall = false;
        for (int i = 0; i < src.Count; i++)
        {
            var tk = src[i];
            var next = i + 1 < src.Count ? src[i + 1] : null;
            bool wasStringCall = lastStringCall; lastStringCall = false;

            if (tk.IsOp("("))
            {
                // ( NOLOCK ) table hint without WITH
                if (next != null && next.Kind == TokKind.Word && Hints.Contains(next.Text) && o.Count > 0 && o[^1].IsName && !IsFunctionName(o[^1]))
                { i = Close(src, i); continue; }
                depth++; o.Add(tk); continue;
            }
            if (tk.IsOp(")"))
            {
                EmitLimits(o, limits, depth);
                depth--; o.Add(tk); continue;
            }
            if (tk.Kind == TokKind.Word && (tk.Is("UNION") || tk.Is("EXCEPT") || tk.Is("INTERSECT")))
            {
                EmitLimits(o, limits, depth + 1);
                o.Add(tk); continue;
            }
            if (tk.Kind == TokKind.Variable)
            {
                o.Add(SystemVariable(tk));
                continue;
            }
            if (tk.Kind == TokKind.Word && tk.Text.StartsWith("#")) { o.Add(new Token(TokKind.Quoted, tk.Text)); continue; }
            if (tk.Is("CURRENT_TIMESTAMP")) { o.Add(Session.W_("getdate")); o.Add(Op("(")); o.Add(Op(")")); continue; }
            if (tk.Is("COLLATE") && next != null)
            {
                o.Add(tk);
                // Collations collapse to two: names with _CS or _BIN (so _BIN2 too) become BINARY,
                // and every other, e.g. Latin1_General_CI_AS, becomes NOCASE, which folds ASCII
                // letters only; accent, kana and width settings are not kept.
                o.Add(Session.W_(next.Text.Contains("_CS", StringComparison.OrdinalIgnoreCase) || next.Text.Contains("_BIN", StringComparison.OrdinalIgnoreCase) ? "BINARY" : "NOCASE"));
                i++; continue;
            }
            if (tk.Is("WITH") && next != null && next.IsOp("(") && i + 2 < src.Count && src[i + 2].Kind == TokKind.Word && Hints.Contains(src[i + 2].Text))
            { i = Close(src, i + 1); continue; }
            if (tk.Is("TOP") && o.Count > 0 && (o[^1].Is("SELECT") || o[^1].Is("DISTINCT") || o[^1].Is("ALL")))
            {
                List<Token> n;
                if (next != null && next.IsOp("(")) { int c = Close(src, i + 1); n = Transform(src.GetRange(i + 2, c - i - 2), false); i = c; }
                else if (next != null && (next.Kind == TokKind.Number || next.Kind == TokKind.Variable)) { n = new List<Token> { next.Kind == TokKind.Variable ? SystemVariable(next) : next }; i++; }
                else throw new SqlError(102, "Incorrect syntax near 'TOP'.", 15);
                if (i + 1 < src.Count && src[i + 1].Is("PERCENT")) throw new SqlError(50000, "TOP ... PERCENT is not supported by the stand-in.");
                // WITH TIES is skipped, so rows tied with the last one beyond n are not returned
                // as SQL Server would return them.
                if (i + 2 < src.Count && src[i + 1].Is("WITH") && src[i + 2].Is("TIES")) i += 2;
                var lim = new List<Token> { Session.W_("LIMIT"), Op("(") }; lim.AddRange(n); lim.Add(Op(")"));
                limits.Add((depth, lim));
                continue;
            }
            if (tk.Is("TOP") && o.Count > 0 && (o[^1].Is("UPDATE") || o[^1].Is("DELETE")))
                throw new SqlError(50000, $"{o[^1].Text} TOP is not supported by the stand-in.");
            if (tk.Is("OFFSET") && next != null && (i + 2 < src.Count && (src[i + 2].Is("ROWS") || src[i + 2].Is("ROW"))))
            {
                var off = new List<Token> { next.Kind == TokKind.Variable ? SystemVariable(next) : next };
                i += 2;
                List<Token> fetch = null;
                if (i + 1 < src.Count && src[i + 1].Is("FETCH"))
                {
                    fetch = new List<Token> { src[i + 3].Kind == TokKind.Variable ? SystemVariable(src[i + 3]) : src[i + 3] };
                    i += 5; // FETCH NEXT n ROWS ONLY
                }
                o.Add(Session.W_("LIMIT"));
                if (fetch != null) o.AddRange(fetch); else o.Add(new Token(TokKind.Number, "-1"));
                o.Add(Session.W_("OFFSET")); o.AddRange(off);
                continue;
            }
            if (tk.IsOp("+"))
            {
                // Concatenation is judged from tokens only: if no side is a string literal, a
                // string variable, a string function or a char CAST/CONVERT, '+' stays SQLite
                // arithmetic, so two varchar columns joined by '+' are added as numbers instead of
                // concatenated as in SQL Server.
                bool str = wasStringCall || (o.Count > 0 && IsStringOperand(o[^1])) || (next != null && (next.Kind == TokKind.String || IsStringVar(next)));
                if (!str && next != null && next.Kind == TokKind.Word && i + 2 < src.Count && src[i + 2].IsOp("("))
                {
                    if (StringFuncs.Contains(next.Text)) str = true;
                    else if (next.Is("CONVERT") || next.Is("CAST"))
                    {
                        int c = Close(src, i + 2);
                        var inner = src.GetRange(i + 3, c - i - 3);
                        string type = next.Is("CONVERT") ? TypeText(SplitArgs(src, i + 3, c)[0]) : TypeText(inner.Skip(LastTopLevel(inner, "AS") + 1).ToList());
                        str = IsCharType(type);
                    }
                }
                o.Add(str ? Op("||") : tk);
                continue;
            }
            if (tk.Is("INSERT") && next != null && !next.Is("INTO")) { o.Add(tk); o.Add(Session.W_("INTO")); continue; }
            if (tk.Is("OUTPUT") && top && depth == 0)
            {
                var ret = new List<Token>();
                int k = i + 1;
                for (; k < src.Count; k++)
                {
                    var x = src[k];
                    if (x.Is("VALUES") || x.Is("SELECT") || x.Is("DEFAULT") || x.Is("FROM") || x.Is("WHERE")) break;
                    if (x.Is("INTO")) throw new SqlError(50000, "OUTPUT ... INTO is not supported by the stand-in.");
                    // The INSERTED and DELETED prefixes are dropped, and SQLite's RETURNING shows
                    // the row after the change, so OUTPUT DELETED.col on an UPDATE yields the new
                    // value, not the old one SQL Server gives.
                    if ((x.Is("INSERTED") || x.Is("DELETED")) && k + 1 < src.Count && src[k + 1].IsOp(".")) { k++; continue; }
                    ret.Add(x);
                }
                Returning = Transform(ret, false);
                i = k - 1;
                continue;
            }
            if (tk.Is("AS") && next != null && next.Kind == TokKind.String) { o.Add(tk); o.Add(new Token(TokKind.Quoted, next.Text)); i++; continue; }
            if (tk.Kind == TokKind.String && IsDateLiteral(tk.Text) && (o.Count > 0 && IsComparison(o[^1]) || next != null && IsComparison(next)))
            {
                // a date compared with a datetime column: the stored form is yyyy-MM-dd HH:mm:ss.fff
                var d = Values.ParseDate(tk.Text, "ymd");
                o.Add(d != null ? Str(Values.FormatDate(d.Value)) : tk);
                continue;
            }
            if (tk.Kind == TokKind.Word && next != null && next.IsOp("(") && !(o.Count > 0 && o[^1].IsOp(".")))
            {
                int close = Close(src, i + 1);
                var args = SplitArgs(src, i + 2, close);
                string u = tk.Upper;
                switch (u)
                {
                    case "CAST": case "TRY_CAST":
                    {
                        var inner = src.GetRange(i + 2, close - i - 2);
                        int asAt = LastTopLevel(inner, "AS");
                        if (asAt < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.", 15);
                        string type = TypeText(inner.GetRange(asAt + 1, inner.Count - asAt - 1));
                        o.Add(Session.W_(u == "CAST" ? "__convert" : "__try_convert")); o.Add(Op("(")); o.Add(Str(type)); o.Add(Op(","));
                        o.AddRange(Transform(inner.GetRange(0, asAt), false));
                        o.Add(Op(")"));
                        i = close;
                        lastStringCall = IsCharType(type);
                        continue;
                    }
                    case "CONVERT": case "TRY_CONVERT":
                    {
                        if (args.Count < 2) throw new SqlError(102, "Incorrect syntax near 'CONVERT'.", 15);
                        string type = TypeText(args[0]);
                        o.Add(Session.W_(u == "CONVERT" ? "__convert" : "__try_convert")); o.Add(Op("(")); o.Add(Str(type));
                        for (int a = 1; a < args.Count; a++) { o.Add(Op(",")); o.AddRange(Transform(args[a], false)); }
                        o.Add(Op(")"));
                        i = close;
                        lastStringCall = IsCharType(type);
                        continue;
                    }
                    case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME": case "DATEDIFF_BIG":
                    {
                        if (args.Count < 2 || args[0].Count != 1) throw new SqlError(102, $"Incorrect syntax near '{tk.Text}'.", 15);
                        o.Add(Session.W_(u == "DATEDIFF_BIG" ? "DATEDIFF" : u)); o.Add(Op("(")); o.Add(Str(args[0][0].Text.ToLowerInvariant()));
                        for (int a = 1; a < args.Count; a++) { o.Add(Op(",")); o.AddRange(Transform(args[a], false)); }
                        o.Add(Op(")"));
                        i = close;
                        continue;
                    }
                    case "ISNULL": o.Add(Session.W_("ifnull")); continue;
                    case "LEFT": o.Add(Session.W_("__left")); continue;
                    case "RIGHT": o.Add(Session.W_("__right")); continue;
                    case "SUBSTRING": o.Add(Session.W_("substr")); continue;
                    // COUNT_BIG becomes count, and the select-list analysis types count columns as
                    // int, so COUNT_BIG is reported as int rather than SQL Server's bigint.
                    case "COUNT_BIG": o.Add(Session.W_("count")); continue;
                    case "CEILING": o.Add(Session.W_("__ceiling")); continue;
                    case "FLOOR": o.Add(Session.W_("__floor")); continue;
                    case "POWER": o.Add(Session.W_("__power")); continue;
                    case "ROUND": o.Add(Session.W_("__round")); continue;
                    case "LEN": o.Add(Session.W_("__len")); continue;
                    case "REPLACE": o.Add(Session.W_("__replace")); continue;
                }
            }
            o.Add(tk);
        }
        EmitLimits(o, limits, 0);
        return o;
    }

    static readonly System.Text.RegularExpressions.Regex DateLiteral = new(@"^\d{4}-\d{2}-\d{2}([ T]\d{2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$|^\d{8}( \d{2}:\d{2}(:\d{2}(\.\d{1,3})?)?)?$");
    static bool IsDateLiteral(string s) => s.Length >= 8 && DateLiteral.IsMatch(s);
    static bool IsComparison(Token t) => t.Kind == TokKind.Op && (t.Text is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=") || t.Is("BETWEEN");

    static bool IsFunctionName(Token t) => t.Kind == TokKind.Word && (t.Is("EXISTS") || t.Is("IN") || t.Is("VALUES") || t.Is("AS") || t.Is("OVER") || t.Is("ON") || t.Is("FROM") || t.Is("JOIN") || t.Is("WHERE") || t.Is("AND") || t.Is("OR") || t.Is("NOT") || t.Is("SELECT"));

    bool IsStringOperand(Token t) => t.Kind == TokKind.String || (t.Kind == TokKind.Variable && IsStringVar(t));

    bool IsStringVar(Token t)
    {
        if (t.Kind != TokKind.Variable) return false;
        var name = t.Text.StartsWith("@") ? t.Text : "@" + t.Text;
        return scope.Vars.TryGetValue(name, out var v) && (v.Value is string || (v.Type != null && v.Type.Type == ColType.NVarChar));
    }

    static bool IsCharType(string type) => type.Contains("char", StringComparison.OrdinalIgnoreCase) || type.Contains("text", StringComparison.OrdinalIgnoreCase) || type.StartsWith("sysname", StringComparison.OrdinalIgnoreCase);

    static void EmitLimits(List<Token> o, List<(int depth, List<Token> limit)> limits, int depth)
    {
        for (int k = limits.Count - 1; k >= 0; k--)
            if (limits[k].depth >= depth) { o.AddRange(limits[k].limit); limits.RemoveAt(k); }
    }

    Token SystemVariable(Token tk)
    {
        if (!tk.Text.StartsWith("@@")) { Variables.Add(tk.Text); return tk; }
        switch (tk.Text.ToUpperInvariant())
        {
            case "@@ROWCOUNT": return new Token(TokKind.Number, s.RowCount.ToString(CultureInfo.InvariantCulture));
            case "@@IDENTITY": return s.LastIdentity < 0 ? Session.W_("NULL") : new Token(TokKind.Number, s.LastIdentity.ToString(CultureInfo.InvariantCulture));
            case "@@TRANCOUNT": return new Token(TokKind.Number, s.TranCount.ToString(CultureInfo.InvariantCulture));
            case "@@ERROR": return new Token(TokKind.Number, s.LastError.ToString(CultureInfo.InvariantCulture));
            case "@@SPID": return new Token(TokKind.Number, s.Spid.ToString(CultureInfo.InvariantCulture));
            case "@@VERSION": return Str("Microsoft SQL Server " + Server.Version + " (stand-in on SQLite)");
            case "@@SERVERNAME": return Str(Environment.MachineName);
            // @@LANGUAGE and @@DATEFIRST are constants here, not the session's SET LANGUAGE or SET
            // DATEFIRST value.
            case "@@LANGUAGE": return Str("us_english");
            case "@@DATEFIRST": return new Token(TokKind.Number, "7");
            case "@@MAX_PRECISION": return new Token(TokKind.Number, "38");
            // Any other @@ variable, such as @@FETCH_STATUS or @@OPTIONS, fails with 137 here,
            // although SQL Server defines it.
            default: throw new SqlError(137, $"Must declare the scalar variable \"{tk.Text}\".", 15);
        }
    }

    public static Token Op(string x) => new Token(TokKind.Op, x);
    public static Token Str(string x) => new Token(TokKind.String, x);

    public static int Close(List<Token> t, int open)
    {
        int d = 0;
        for (int k = open; k < t.Count; k++)
        {
            if (t[k].IsOp("(")) d++;
            else if (t[k].IsOp(")")) { d--; if (d == 0) return k; }
        }
        throw new SqlError(102, "Incorrect syntax: ')' expected.", 15);
    }

    public static List<List<Token>> SplitArgs(List<Token> t, int from, int to)
    {
        var res = new List<List<Token>>();
        var cur = new List<Token>();
        int d = 0;
        for (int k = from; k < to; k++)
        {
            var x = t[k];
            if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
            if (d == 0 && x.IsOp(",")) { res.Add(cur); cur = new List<Token>(); continue; }
            cur.Add(x);
        }
        if (cur.Count > 0 || res.Count > 0) res.Add(cur);
        return res;
    }

    static int LastTopLevel(List<Token> t, string word)
    {
        int d = 0, found = -1;
        for (int k = 0; k < t.Count; k++)
        {
            if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
            else if (d == 0 && t[k].Is(word)) found = k;
        }
        return found;
    }

    public static string TypeText(List<Token> t) => string.Concat(t.Select(x => x.Kind == TokKind.Quoted ? x.Text : x.Text)).ToLowerInvariant();

    /// <summary>Type hints and shown names of the select list (CAST/CONVERT types, SCOPE_IDENTITY, unaliased expressions).</summary>
    void AnalyzeSelectList(List<Token> t)
    {
        if (t.Count == 0 || !t[0].Is("SELECT")) return;
        int k = 1;
        if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
        int end = k, d = 0;
        for (; end < t.Count; end++)
        {
            if (t[end].IsOp("(")) d++; else if (t[end].IsOp(")")) d--;
            else if (d == 0 && (t[end].Is("FROM") || t[end].Is("INTO") || t[end].Is("WHERE") || t[end].Is("UNION") || t[end].Is("ORDER") || t[end].Is("GROUP") || t[end].Is("LIMIT") || t[end].Is("HAVING") || t[end].Is("EXCEPT") || t[end].Is("INTERSECT"))) break;
        }
        AggregateFrom = Lexer.Join(t.Skip(end));
        foreach (var item in SplitArgs(t, k, end))
        {
            if (item.Count == 0) continue;
            var expr = item;
            string alias = null;
            if (item.Count >= 3 && item[^2].Is("AS") && item[^1].IsName) { alias = item[^1].Text; expr = item.GetRange(0, item.Count - 2); }
            else if (item.Count >= 2 && item[^1].IsName && (item[^2].IsOp(")") || item[^2].IsName || item[^2].Kind == TokKind.Number || item[^2].Kind == TokKind.String) && !item[^1].Is("END") && !(item.Count == 3 && item[1].IsOp(".")))
            { alias = item[^1].Text; expr = item.GetRange(0, item.Count - 1); }
            bool plainColumn = expr.Count == 1 && expr[0].IsName && !expr[0].Is("NULL") || expr.Count == 3 && expr[1].IsOp(".") && expr[2].IsName;
            if (expr.Count == 1 && expr[0].IsOp("*") || expr.Count == 3 && expr[2].IsOp("*")) continue;
            string key = alias ?? (plainColumn ? expr[^1].Text : Lexer.Join(expr));
            ColumnInfo hint = null;
            if (expr.Count >= 4 && (expr[0].Is("__convert") || expr[0].Is("__try_convert")) && expr[2].Kind == TokKind.String && Close(expr, 1) == expr.Count - 1)
                hint = Values.FromDecl(expr[2].Text.Replace("(max)", "(-1)"));
            else if (expr.Count == 3 && expr[0].Is("scope_identity") || expr.Count == 4 && expr[0].Is("ident_current"))
                hint = new ColumnInfo { Type = ColType.Decimal, Precision = 38, Scale = 0 };
            else if (expr.Count >= 3 && (expr[0].Is("count")) && Close(expr, 1) == expr.Count - 1)
                hint = new ColumnInfo { Type = ColType.Int };
            else if (expr.Count >= 4 && (expr[0].Is("sum") || expr[0].Is("min") || expr[0].Is("max") || expr[0].Is("avg")) && expr[1].IsOp("(") && Close(expr, 1) == expr.Count - 1 && !expr[2].Is("DISTINCT"))
                Aggregates.Add((key, expr[0].Text.ToLowerInvariant(), expr.GetRange(2, expr.Count - 3)));
            if (hint != null && hint.Type == ColType.NVarChar && hint.Length == 1 && !expr[2].Text.Contains('(')) hint.Length = 30;
            if (hint != null) TypeHints[key] = hint;
            if (alias == null && !plainColumn) ColumnNames[key] = "";
            else if (alias == null) SpelledColumns[key] = key;
        }
    }
}
