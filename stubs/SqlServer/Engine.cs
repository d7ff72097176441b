// SQL Server stand-in: runs the statements of a batch on the session's SQLite connection and writes the TDS results.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Runs T-SQL batches for a session on a per-database SQLite connection, opened on first use with
/// foreign keys on and case-insensitive LIKE that folds only ASCII letters. Each statement is
/// parsed, rewritten to SQLite SQL and run with its variables bound as parameters. Its result
/// columns are typed from declared types, rewriter hints, aggregate rules or the values themselves.
/// TDS output holds back one pending DONE token, which is written with the more flag when another
/// token follows and as the final token when the request ends. Nested transaction counts map onto
/// one SQLite transaction, with environment-change tokens sent when it begins, commits or rolls
/// back.
/// </summary>
public sealed class Variable
{
    public object Value;        // storage form: long, double, string, byte[] or null
    public ColumnInfo Type;
    public bool Output;
    public int Ordinal;
}

public sealed class Scope
{
    public readonly Dictionary<string, Variable> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InRpc;
}

sealed class ReturnSignal : Exception { }
sealed class BreakSignal : Exception { public bool Continue; }

public sealed partial class Session
{
    public string CurrentDb = "master";
    SqliteConnection conn;
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    public string DateFormat = "mdy";
    public bool NoCount, FmtOnly, XactAbort;
    public int TranCount;
    public long LastIdentity = -1;
    public long RowCount;
    public int LastError;
    long tranId;
    SqlError lastCaught;

    // pending DONE token: written once the next token (or the end of the request) is known
    bool donePending;
    byte doneToken;
    ushort doneStatus, doneCmd;
    long doneCount;

    public bool AttachedTo(string db) => attached.Contains(db);

    public void CloseDb()
    {
        if (conn != null)
        {
            try { conn.Close(); conn.Dispose(); } catch { }
            conn = null;
        }
        attached.Clear();
        TranCount = 0;
    }

    public SqliteConnection Conn
    {
        get
        {
            if (conn != null) return conn;
            var info = server.Find(CurrentDb);
            if (info == null)
            {
                var gone = CurrentDb;
                CurrentDb = "master";
                throw new SqlError(911, $"Database '{gone}' does not exist. Make sure that the name is entered correctly.");
            }
            CurrentDb = info.Name;
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = info.Path, DefaultTimeout = 60, Pooling = false }.ToString());
            c.Open();
            Functions.Register(c, this);
            Raw(c, "PRAGMA journal_mode = WAL");
            Raw(c, "PRAGMA foreign_keys = ON");
            Raw(c, "PRAGMA case_sensitive_like = OFF");
            conn = c;
            return conn;
        }
    }

    public Server Server => server;

    /// <summary>#temp tables live as long as the session (or until the pooled connection is reset).</summary>
    void DropTempTables()
    {
        if (conn == null) return;
        var names = new List<string>();
        using (var cmd = conn.CreateCommand())
        {
            cmd.CommandText = "SELECT name FROM temp.sqlite_master WHERE type = 'table' AND name LIKE '#%'";
            using var r = cmd.ExecuteReader();
            while (r.Read()) names.Add(r.GetString(0));
        }
        foreach (var n in names) Raw(conn, "DROP TABLE temp.\"" + n.Replace("\"", "\"\"") + "\"");
    }

    static void Raw(SqliteConnection c, string sql)
    {
        using var cmd = c.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery();
    }

    public void RawSql(string sql) => Raw(Conn, sql);

    // ---------------- transactions ----------------

    public void BeginTran()
    {
        if (TranCount == 0)
        {
            Raw(Conn, "BEGIN");
            tranId++;
            Flush();
            W.EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
        }
        TranCount++;
    }

    public void CommitTran(bool all)
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = all ? 0 : TranCount - 1;
        if (TranCount == 0)
        {
            Raw(Conn, "COMMIT");
            Flush();
            W.EnvChangeBytes(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
        }
    }

    public void RollbackAll(bool report)
    {
        if (TranCount == 0)
        {
            if (report) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            return;
        }
        TranCount = 0;
        try { if (conn != null) Raw(conn, "ROLLBACK"); } catch (SqliteException) { }
        if (report || true)
        {
            Flush();
            W.EnvChangeBytes(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
        }
    }

    public void SaveTran(string name)
    {
        if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
        Raw(Conn, "SAVEPOINT \"" + name.Replace("\"", "\"\"") + "\"");
    }

    // ---------------- output ----------------

    void Flush()
    {
        if (!donePending) return;
        W.Done(doneToken, (ushort)(doneStatus | Tds.DoneMore | (TranCount > 0 ? Tds.DoneInXact : 0)), doneCmd, doneCount);
        donePending = false;
    }

    bool inRpc;

    public void StatementDone(ushort cmd, long count, bool hasCount)
    {
        Flush();
        donePending = true;
        doneToken = inRpc ? Tds.DoneInProc : Tds.Done;
        doneStatus = (ushort)(hasCount && !NoCount ? Tds.DoneCount : 0);
        doneCmd = cmd;
        doneCount = hasCount ? count : 0;
    }

    public void SendResult(ResultSet rs)
    {
        Flush();
        W.ColMetadata(rs.Columns);
        if (!FmtOnly)
            foreach (var r in rs.Rows) W.Row(rs.Columns, r);
    }

    public void SendError(SqlError e)
    {
        Flush();
        W.Message(true, e.Number, e.State, e.Class, e.Message, "", 1);
        donePending = true;
        doneToken = inRpc ? Tds.DoneInProc : Tds.Done;
        doneStatus = Tds.DoneError; doneCmd = 0; doneCount = 0;
    }

    public void SendInfo(string text, int number = 0)
    {
        Flush();
        W.Message(false, number, 1, 0, text, "", 1);
    }

    void FinishRequest(byte finalToken)
    {
        if (donePending && doneToken == finalToken)
        {
            W.Done(doneToken, (ushort)(doneStatus | (TranCount > 0 ? Tds.DoneInXact : 0)), doneCmd, doneCount);
            donePending = false;
        }
        else
        {
            bool err = donePending && (doneStatus & Tds.DoneError) != 0;
            Flush();
            W.Done(finalToken, (ushort)(err ? Tds.DoneError : 0), 0, 0);
        }
    }

    // ---------------- batches ----------------

    public void RunBatch(string sql)
    {
        inRpc = false;
        donePending = false;
        var scope = new Scope();
        RunText(sql, scope, true);
        FinishRequest(Tds.Done);
    }

    /// <summary>Runs T-SQL text; errors end the text and go to the client as ERROR tokens when report is set.</summary>
    public bool RunText(string sql, Scope scope, bool report)
    {
        try
        {
            var stmts = Parser.Parse(sql);
            foreach (var s in stmts) Exec(s, scope);
            return true;
        }
        catch (ReturnSignal) { return true; }
        catch (SqlError e) when (report)
        {
            // Any error ends the rest of the text here, whereas SQL Server continues a batch after
            // statement-level errors such as a constraint violation.
            LastError = e.Number;
            if (XactAbort && TranCount > 0) RollbackAll(false);
            SendError(e);
            return false;
        }
        catch (SqliteException e) when (report)
        {
            var err = Errors.FromSqlite(e);
            LastError = err.Number;
            if (XactAbort && TranCount > 0) RollbackAll(false);
            SendError(err);
            return false;
        }
        catch (Exception e) when (report && e is not BreakSignal && e is not IOException)
        {
            // a fault of the stand-in or the file system: told to the client as an error, the session goes on
            Console.Error.WriteLine($"session {Spid}: {e}");
            LastError = 50000;
            SendError(new SqlError(50000, e.Message));
            return false;
        }
    }

    public void Exec(Stmt s, Scope scope)
    {
        switch (s)
        {
            case BlockStmt b:
                foreach (var x in b.Body) Exec(x, scope);
                break;
            case IfStmt i:
                if (EvalCondition(i.Cond, scope)) Exec(i.Then, scope);
                else if (i.Else != null) Exec(i.Else, scope);
                break;
            case WhileStmt w:
            {
                int guard = 0;
                while (EvalCondition(w.Cond, scope))
                {
                    // The loop is stopped with an error after a million iterations; SQL Server has
                    // no such limit.
                    if (++guard > 1000000) throw new SqlError(50000, "WHILE loop ran too long.");
                    try { Exec(w.Body, scope); }
                    catch (BreakSignal bs) { if (!bs.Continue) break; }
                }
                break;
            }
            case TryStmt t:
                try { Exec(t.Try, scope); }
                catch (SqlError e) { lastCaught = e; LastError = e.Number; if (t.Catch != null) Exec(t.Catch, scope); }
                catch (SqliteException e) { var err = Errors.FromSqlite(e); lastCaught = err; LastError = err.Number; if (t.Catch != null) Exec(t.Catch, scope); }
                break;
            case SimpleStmt ss:
                if (ss.Toks.Count == 0) return;
                try
                {
                    ExecSimple(ss.Toks, scope);
                    LastError = 0;
                }
                catch (SqliteException e) { throw Errors.FromSqlite(e); }
                break;
        }
    }

    public SqlError LastCaught => lastCaught;

    bool EvalCondition(List<Token> cond, Scope scope)
    {
        var toks = new List<Token> { W_("SELECT"), W_("CASE"), W_("WHEN") };
        toks.AddRange(cond);
        toks.AddRange(new[] { W_("THEN"), new Token(TokKind.Number, "1"), W_("ELSE"), new Token(TokKind.Number, "0"), W_("END") });
        var rs = Query(toks, scope);
        return rs.Rows.Count > 0 && Convert.ToInt64(rs.Rows[0][0]) == 1;
    }

    public static Token W_(string w) => new Token(TokKind.Word, w);

    /// <summary>Evaluates a scalar expression (tokens) to its storage value.</summary>
    public object EvalScalar(List<Token> expr, Scope scope)
    {
        if (expr.Count == 1)
        {
            var t = expr[0];
            if (t.Kind == TokKind.String) return t.Text;
            if (t.Kind == TokKind.Number && long.TryParse(t.Text, out var l)) return l;
            if (t.Kind == TokKind.Variable && !t.Text.StartsWith("@@") && scope.Vars.TryGetValue(t.Text, out var v)) return v.Value;
        }
        var toks = new List<Token> { W_("SELECT") };
        toks.AddRange(expr);
        var rs = Query(toks, scope);
        return rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
    }

    /// <summary>Runs a query and returns its rows (storage values) with column types; nothing is sent.</summary>
    public ResultSet Query(List<Token> toks, Scope scope)
    {
        var rw = new Rewriter(this, scope);
        string sql = rw.Rewrite(toks);
        return RunSqlite(sql, rw, scope, out _);
    }

    public ResultSet RunSqlite(string sql, Rewriter rw, Scope scope, out long changes)
    {
        PrepareFor(rw);
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.CommandTimeout = 30;
        BindVariables(cmd, rw, scope);
        if (Program.Trace) Console.Error.WriteLine($"[{Spid}] {sql}");
        using var r = cmd.ExecuteReader();
        ResultSet result = null;
        if (r.FieldCount > 0)
        {
            result = new ResultSet();
            int n = r.FieldCount;
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) { var v = r.GetValue(i); row[i] = v is DBNull ? null : v; }
                result.Rows.Add(row);
            }
            var decls = DeclTypes(sql, n);
            var aggTypes = AggregateTypes(rw);
            for (int i = 0; i < n; i++)
            {
                string decl = decls[i];
                var name = r.GetName(i);
                ColumnInfo c = null;
                if (decl == "REAL") decl = "float"; // SELECT ... INTO names a computed double column REAL
                if (decl != null) c = Values.FromDecl(decl);
                if (rw.TypeHints.TryGetValue(name, out var hint)) c = hint.Clone();
                else if (c == null && aggTypes != null && aggTypes.TryGetValue(name, out var agg)) c = agg;
                c ??= Values.Infer(result.Rows, i);
                if (c.Type == ColType.Int && result.Rows.Any(x => x[i] is long l && (l > int.MaxValue || l < int.MinValue))) c.Type = ColType.BigInt;
                if (c.Type == ColType.NVarChar && c.Length >= 0 && result.Rows.Any(x => x[i] is string s && s.Length > Math.Min(4000, Math.Max(c.Length, 1)))) c.Length = -1;
                if (c.Type == ColType.VarBinary && c.Length >= 0 && result.Rows.Any(x => x[i] is byte[] b && b.Length > Math.Min(8000, Math.Max(c.Length, 1)))) c.Length = -1;
                if (c.Type == ColType.DateTime && result.Rows.Any(x => x[i] is string s && s.Length >= 4 && string.CompareOrdinal(s, "1753") < 0)) c.Type = ColType.DateTime2;
                c.Name = rw.ColumnNames.TryGetValue(name, out var shown) ? shown : rw.SpelledColumns.TryGetValue(name, out var spelled) ? spelled : name;
                result.Columns.Add(c);
            }
        }
        while (r.NextResult()) { }
        changes = r.RecordsAffected;
        return result;
    }

    /// <summary>Types of SUM/MIN/MAX/AVG columns from the declared types of their arguments (SQL Server: SUM(decimal(p,s)) is decimal(38,s)).</summary>
    Dictionary<string, ColumnInfo> AggregateTypes(Rewriter rw)
    {
        if (rw.Aggregates.Count == 0 || rw.AggregateFrom == null) return null;
        var probe = "SELECT " + string.Join(", ", rw.Aggregates.Select(a => Lexer.Join(a.arg))) + " " + rw.AggregateFrom;
        var decls = DeclTypes(probe, rw.Aggregates.Count);
        var res = new Dictionary<string, ColumnInfo>();
        for (int i = 0; i < rw.Aggregates.Count; i++)
        {
            var c = decls[i] == null ? null : Values.FromDecl(decls[i]);
            if (c == null) continue;
            var (key, fn, _) = rw.Aggregates[i];
            if (fn == "sum" && c.Type == ColType.Decimal) c.Precision = 38;
            else if (fn == "sum" && (c.Type == ColType.SmallInt || c.Type == ColType.TinyInt)) c.Type = ColType.Int;
            else if (fn == "sum" && c.Type == ColType.Real) c.Type = ColType.Float;
            else if (fn == "avg" && c.Type == ColType.Decimal) { c.Precision = 38; c.Scale = Math.Max(c.Scale, (byte)6); }
            else if (fn == "avg" && c.Type == ColType.Bit || fn == "sum" && c.Type is ColType.Bit or ColType.NVarChar or ColType.DateTime or ColType.Guid) continue;
            res[key] = c;
        }
        return res;
    }

    /// <summary>The declared (T-SQL) types of the result columns, read from SQLite's prepared statement.</summary>
    string[] DeclTypes(string sql, int n)
    {
        var res = new string[n];
        if (SQLitePCL.raw.sqlite3_prepare_v2(Conn.Handle, sql, out SQLitePCL.sqlite3_stmt stmt) != 0) return res;
        using (stmt)
        {
            int count = Math.Min(n, SQLitePCL.raw.sqlite3_column_count(stmt));
            for (int i = 0; i < count; i++) res[i] = SQLitePCL.raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
        }
        return res;
    }

    void BindVariables(SqliteCommand cmd, Rewriter rw, Scope scope)
    {
        foreach (var name in rw.Variables)
        {
            if (!scope.Vars.TryGetValue(name, out var v))
                throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
            cmd.Parameters.AddWithValue(name.ToLowerInvariant(), v.Value ?? DBNull.Value);
        }
    }

    /// <summary>Attaches the databases a statement names and fills the system views it reads.</summary>
    void PrepareFor(Rewriter rw)
    {
        foreach (var db in rw.Attach)
        {
            if (db.Equals(CurrentDb, StringComparison.OrdinalIgnoreCase) || attached.Contains(db)) continue;
            var info = server.Find(db);
            if (info == null) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
            // Another database cannot be attached inside a transaction, so cross-database queries
            // that SQL Server allows in a transaction fail here.
            if (TranCount > 0) throw new SqlError(50000, $"The stand-in cannot open database '{db}' inside a transaction.");
            using var cmd = Conn.CreateCommand();
            cmd.CommandText = "ATTACH DATABASE @p AS \"" + info.Name.Replace("\"", "\"\"") + "\"";
            cmd.Parameters.AddWithValue("@p", info.Path);
            cmd.ExecuteNonQuery();
            attached.Add(info.Name);
        }
        foreach (var v in rw.SysViews) SysViews.Fill(this, v);
    }

    /// <summary>Converts a storage value to the declared type of a variable.</summary>
    public object ToVarType(object v, ColumnInfo type)
    {
        if (v == null || type == null) return v;
        switch (type.Type)
        {
            case ColType.Int: case ColType.BigInt: case ColType.SmallInt: case ColType.TinyInt:
                return Convert.ToInt64(Values.Coerce(v, type));
            case ColType.Bit: return (bool)Values.Coerce(v, type) ? 1L : 0L;
            // Decimal variables are held as double, so values beyond about 15 significant digits
            // lose precision, where SQL Server's decimal keeps up to 38 digits.
            case ColType.Decimal: return (double)Math.Round((decimal)Values.Coerce(v, type), type.Scale);
            case ColType.Float: case ColType.Real: return Convert.ToDouble(Values.Coerce(v, type));
            case ColType.DateTime: case ColType.DateTime2: case ColType.Date:
                if (v is string s) { var d = Values.ParseDate(s, DateFormat); if (d == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string."); return Values.FormatDate(d.Value); }
                return Values.ToStorage(Values.Coerce(v, type));
            case ColType.NVarChar:
            {
                var s2 = (string)Values.Coerce(v, type);
                if (type.Length > 0 && s2.Length > type.Length) s2 = s2.Substring(0, type.Length);
                return s2;
            }
            case ColType.Guid: return ((Guid)Values.Coerce(v, type)).ToString("D").ToUpperInvariant();
            case ColType.VarBinary: return Values.Coerce(v, type);
            default: return v;
        }
    }
}
