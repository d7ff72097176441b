// SQL Server stand-in: the statements of T-SQL (queries, DML, variables, USE, EXEC, server and transaction statements).
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

public sealed partial class Session
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    void ExecSimple(List<Token> t, Scope scope)
    {
        var f = t[0];
        string u = f.Kind == TokKind.Word ? f.Upper : "";
        switch (u)
        {
            case "SELECT": case "WITH": ExecSelect(t, scope); return;
            case "INSERT": case "UPDATE": case "DELETE":
                if (InsertBulk(t, scope)) return;
                if (t.Count > 1 && t[0].Is("UPDATE") && t[1].Is("STATISTICS")) { RawSql("ANALYZE"); StatementDone(0, 0, false); return; }
                ExecDml(t, scope); return;
            case "DECLARE": Declare(t, scope); return;
            case "SET": Set(t, scope); return;
            case "USE": Use(NameOrValue(t, 1, scope)); StatementDone(0, 0, false); return;
            case "EXEC": case "EXECUTE": ExecProc(t, 1, scope); return;
            case "CREATE": Create(t, scope); return;
            case "ALTER": Alter(t, scope); return;
            case "DROP": Drop(t, scope); return;
            case "BACKUP": Backup(t, scope); return;
            case "RESTORE": Restore(t, scope); return;
            case "TRUNCATE":
            {
                if (t.Count < 3 || !t[1].Is("TABLE")) throw Syntax(t[0]);
                var rw = new Rewriter(this, scope);
                var name = rw.Names(t.Skip(2).ToList());
                RunSqlite("DELETE FROM " + Lexer.Join(name), rw, scope, out _);
                try { RawSql("DELETE FROM sqlite_sequence WHERE name = '" + name[^1].Text.Replace("'", "''") + "'"); } catch (Microsoft.Data.Sqlite.SqliteException) { }
                StatementDone(0, 0, false);
                return;
            }
            case "BEGIN":
                if (t.Count > 1 && t[1].Is("DISTRIBUTED")) throw new SqlError(8501, "Distributed transactions are not supported by the stand-in.");
                BeginTran(); StatementDone(0, 0, false); return;
            case "COMMIT": CommitTran(false); StatementDone(0, 0, false); return;
            case "ROLLBACK":
            {
                var name = t.Skip(1).FirstOrDefault(x => !x.Is("TRAN") && !x.Is("TRANSACTION") && !x.Is("WORK"));
                if (name != null && TranCount > 0 && savepoints.Contains(name.Text)) Raw(Conn, "ROLLBACK TO \"" + name.Text.Replace("\"", "\"\"") + "\"");
                else RollbackAll(true);
                StatementDone(0, 0, false); return;
            }
            case "SAVE":
            {
                var name = t.Skip(1).FirstOrDefault(x => !x.Is("TRAN") && !x.Is("TRANSACTION"));
                if (name == null) throw Syntax(t[0]);
                SaveTran(name.Text); savepoints.Add(name.Text); StatementDone(0, 0, false); return;
            }
            case "PRINT": SendInfo(Convert.ToString(EvalScalar(t.Skip(1).ToList(), scope), Inv) ?? ""); return;
            case "RAISERROR": RaisError(t, scope); return;
            case "THROW":
            {
                if (t.Count == 1) { if (LastCaught != null) throw LastCaught; throw new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block."); }
                var args = Rewriter.SplitArgs(t, 1, t.Count);
                throw new SqlError(Convert.ToInt32(EvalScalar(args[0], scope)), Convert.ToString(EvalScalar(args[1], scope), Inv)) { State = (byte)Convert.ToInt32(EvalScalar(args[2], scope)) };
            }
            case "RETURN": throw new ReturnSignal();
            case "BREAK": throw new BreakSignal();
            case "CONTINUE": throw new BreakSignal { Continue = true };
            case "KILL":
            {
                var spid = Convert.ToInt32(EvalScalar(t.Skip(1).ToList(), scope));
                if (spid == Spid) throw new SqlError(6104, "Cannot use KILL to kill your own process.");
                var target = server.Sessions().FirstOrDefault(x => x.Spid == spid);
                if (target == null) throw new SqlError(6106, $"Process ID {spid} is not an active process ID.");
                // KILL in this stub only rolls back the target session's work and closes its
                // database handle, leaving its connection open. SQL Server ends the killed session
                // and drops its connection.
                target.Release(null);
                StatementDone(0, 0, false); return;
            }
            case "CHECKPOINT": case "RECONFIGURE": case "GRANT": case "REVOKE": case "DENY":
                // the stand-in keeps no permissions and writes through at once: nothing to do
                StatementDone(0, 0, false); return;
            case "DBCC": Dbcc(t, scope); return;
            case "MERGE": throw new SqlError(50000, "MERGE is not supported by the stand-in.");
            case "OPEN": case "CLOSE": case "FETCH": case "DEALLOCATE": throw new SqlError(50000, "Cursors are not supported by the stand-in.");
            default:
                if (f.IsName) { ExecProc(t, 0, scope); return; }
                throw Syntax(f);
        }
    }

    readonly HashSet<string> savepoints = new(StringComparer.OrdinalIgnoreCase);

    static SqlError Syntax(Token t) => new SqlError(102, $"Incorrect syntax near '{t?.Text}'.", 15);

    /// <summary>A name written as identifier, string or variable.</summary>
    string NameOrValue(List<Token> t, int i, Scope scope)
    {
        if (i >= t.Count) throw Syntax(t[^1]);
        var x = t[i];
        if (x.Kind == TokKind.Variable)
        {
            if (!scope.Vars.TryGetValue(x.Text, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{x.Text}\".", 15);
            return Convert.ToString(v.Value, Inv);
        }
        return x.Text;
    }

    // ---------------- queries ----------------

    void ExecSelect(List<Token> t, Scope scope)
    {
        // SELECT @v = expr, ... : assignment
        int first = 1;
        if (t.Count > 3 && t[1].Is("TOP")) first = t[2].IsOp("(") ? Rewriter.Close(t, 2) + 1 : 3;
        if (t[0].Is("SELECT") && t.Count > first + 1 && t[first].Kind == TokKind.Variable && (t[first + 1].IsOp("=") || t[first + 1].IsOp("+=")))
        {
            SelectAssign(t, first, scope);
            return;
        }
        // SELECT ... INTO table FROM ...
        int into = TopLevelIndex(t, "INTO");
        if (t[0].Is("SELECT") && into > 0 && into + 1 < t.Count)
        {
            var rw0 = new Rewriter(this, scope);
            var target = t[into + 1];
            var rest = new List<Token>(t); rest.RemoveRange(into, 2);
            string sel = rw0.Rewrite(rest);
            // The new table is made with SQLite's CREATE TABLE AS, which carries no AUTOINCREMENT.
            // So, unlike SQL Server's SELECT INTO, an identity column does not pass to the new
            // table, and later inserts into it leave LastIdentity unchanged.
            string tbl = target.Text.StartsWith("#") ? "TEMP TABLE \"" + target.Text + "\"" : "TABLE \"" + target.Text + "\"";
            RunSqlite($"CREATE {tbl} AS {sel}", rw0, scope, out _);
            long n = Convert.ToInt64(Scalar($"SELECT COUNT(*) FROM \"{target.Text}\""));
            RowCount = n;
            StatementDone(0xC1, n, true);
            return;
        }
        var rw = new Rewriter(this, scope);
        var sql = rw.Rewrite(t);
        if (FmtOnly) sql = "SELECT * FROM (" + sql + ") LIMIT 0";
        var rs = RunSqlite(sql, rw, scope, out _);
        if (rs == null) { StatementDone(0, 0, false); return; }
        CoerceAll(rs);
        SendResult(rs);
        RowCount = rs.Rows.Count;
        StatementDone(0xC1, rs.Rows.Count, true);
    }

    object Scalar(string sql)
    {
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = sql;
        var r = cmd.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    static int TopLevelIndex(List<Token> t, string word)
    {
        int d = 0;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].Is(word)) return i;
            if (d == 0 && (t[i].Is("FROM") || t[i].Is("WHERE") || t[i].Is("UNION"))) return -1;
        }
        return -1;
    }

    public void CoerceAll(ResultSet rs)
    {
        foreach (var row in rs.Rows)
            for (int i = 0; i < rs.Columns.Count; i++)
                row[i] = Values.Coerce(row[i], rs.Columns[i]);
    }

    void SelectAssign(List<Token> t, int first, Scope scope)
    {
        int end = first, d = 0;
        for (; end < t.Count; end++)
        {
            if (t[end].IsOp("(")) d++; else if (t[end].IsOp(")")) d--;
            else if (d == 0 && (t[end].Is("FROM") || t[end].Is("WHERE") || t[end].Is("ORDER") || t[end].Is("GROUP"))) break;
        }
        var items = Rewriter.SplitArgs(t, first, end);
        var targets = new List<(string var, bool accumulate, string op)>();
        var q = t.Take(first).ToList();
        foreach (var item in items)
        {
            if (item.Count < 3 || item[0].Kind != TokKind.Variable) throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.", 15);
            var name = item[0].Text;
            if (!scope.Vars.ContainsKey(name)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
            var expr = item.Skip(2).ToList();
            bool acc = item[1].IsOp("+=");
            if (!acc && expr.Count > 2 && expr[0].Kind == TokKind.Variable && expr[0].Text.Equals(name, StringComparison.OrdinalIgnoreCase) && expr[1].IsOp("+"))
            { acc = true; expr = expr.Skip(2).ToList(); }
            if (q.Count > first) q.Add(Rewriter.Op(","));
            q.Add(Rewriter.Op("(")); q.AddRange(expr); q.Add(Rewriter.Op(")"));
            targets.Add((name, acc, "+"));
        }
        q.AddRange(t.Skip(end));
        var rs = Query(q, scope);
        foreach (var row in rs.Rows)
            for (int i = 0; i < targets.Count; i++)
            {
                var v = scope.Vars[targets[i].var];
                object val = row[i];
                if (targets[i].accumulate)
                {
                    if (v.Value == null || val == null) val = null;
                    else if (v.Value is string || val is string) val = Convert.ToString(v.Value, Inv) + Convert.ToString(val, Inv);
                    else if (v.Value is double || val is double) val = Convert.ToDouble(v.Value) + Convert.ToDouble(val);
                    else val = Convert.ToInt64(v.Value) + Convert.ToInt64(val);
                }
                v.Value = ToVarType(val, v.Type);
            }
        RowCount = rs.Rows.Count;
        StatementDone(0xC1, rs.Rows.Count, true);
    }

    void ExecDml(List<Token> t, Scope scope)
    {
        var rw = new Rewriter(this, scope);
        var sql = rw.Rewrite(t);
        if (FmtOnly) { StatementDone(0, 0, false); return; }
        var rs = RunSqlite(sql, rw, scope, out long changes);
        if (rs != null) { CoerceAll(rs); SendResult(rs); }
        RowCount = Math.Max(0, changes);
        ushort cmd = t[0].Is("INSERT") ? (ushort)0xC3 : t[0].Is("UPDATE") ? (ushort)0xC5 : (ushort)0xC4;
        if (t[0].Is("INSERT") && changes > 0)
        {
            var into = t.FindIndex(x => x.Is("INTO"));
            var names = rw.Names(t.Skip(into >= 0 ? into + 1 : 1).Take(5).ToList());
            int ti = names.FindIndex(x => x.IsName);
            string schema = ti >= 0 && ti + 2 < names.Count && names[ti + 1].IsOp(".") && names[ti + 2].IsName ? names[ti].Text : null;
            var table = schema != null ? names[ti + 2] : ti >= 0 ? names[ti] : null;
            if (table != null && HasIdentity(schema, table.Text)) LastIdentity = Convert.ToInt64(Scalar("SELECT last_insert_rowid()"));
        }
        StatementDone(cmd, RowCount, true);
    }

    bool HasIdentity(string schema, string table)
    {
        var sql = Scalar("SELECT sql FROM " + (schema == null ? "" : "\"" + schema.Replace("\"", "\"\"") + "\".") + "sqlite_master WHERE type = 'table' AND name = '" + table.Replace("'", "''") + "' COLLATE NOCASE") as string;
        return sql != null && sql.Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase);
    }

    // ---------------- variables ----------------

    void Declare(List<Token> t, Scope scope)
    {
        foreach (var item in Rewriter.SplitArgs(t, 1, t.Count))
        {
            if (item.Count < 2 || item[0].Kind != TokKind.Variable) throw Syntax(item.FirstOrDefault() ?? t[0]);
            int k = 1;
            if (item[k].Is("AS")) k++;
            if (item[k].Is("TABLE") || item[k].Is("CURSOR")) throw new SqlError(50000, $"{item[k].Text} variables are not supported by the stand-in.");
            int eq = item.FindIndex(x => x.IsOp("="));
            var typeToks = item.GetRange(k, (eq < 0 ? item.Count : eq) - k);
            string typeText = Rewriter.TypeText(typeToks).Replace("(max)", "(-1)");
            var type = Values.FromDecl(typeText);
            if (type == null) throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {typeText}.");
            if (type.Type == ColType.NVarChar && type.Length == 1 && !typeText.Contains('(')) type.Length = 1;
            var v = new Variable { Type = type };
            scope.Vars[item[0].Text] = v;
            if (eq > 0) v.Value = ToVarType(EvalScalar(item.Skip(eq + 1).ToList(), scope), type);
        }
        StatementDone(0, 0, false);
    }

    void Set(List<Token> t, Scope scope)
    {
        if (t.Count >= 3 && t[1].Kind == TokKind.Variable)
        {
            if (!scope.Vars.TryGetValue(t[1].Text, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{t[1].Text}\".", 15);
            var expr = t.Skip(3).ToList();
            object val = EvalScalar(expr, scope);
            if (t[2].IsOp("+="))
                val = v.Value == null || val == null ? null : v.Value is string || val is string ? Convert.ToString(v.Value, Inv) + Convert.ToString(val, Inv) : v.Value is long && val is long ? (long)v.Value + (long)val : (object)(Convert.ToDouble(v.Value) + Convert.ToDouble(val));
            else if (t[2].IsOp("-=")) val = v.Value == null || val == null ? null : v.Value is long && val is long ? (long)v.Value - (long)val : (object)(Convert.ToDouble(v.Value) - Convert.ToDouble(val));
            else if (!t[2].IsOp("=")) throw Syntax(t[2]);
            v.Value = ToVarType(val, v.Type);
            StatementDone(0, 0, false);
            return;
        }
        string opt = t.Count > 1 ? t[1].Upper : "";
        string arg = t.Count > 2 ? t[2].Text : "";
        switch (opt)
        {
            case "NOCOUNT": NoCount = arg.Equals("ON", StringComparison.OrdinalIgnoreCase); break;
            case "FMTONLY": FmtOnly = arg.Equals("ON", StringComparison.OrdinalIgnoreCase); break;
            case "XACT_ABORT": XactAbort = arg.Equals("ON", StringComparison.OrdinalIgnoreCase); break;
            case "DATEFORMAT":
            {
                var v = t[2].Kind == TokKind.Variable ? NameOrValue(t, 2, scope) : arg;
                v = v.ToLowerInvariant();
                if (!new[] { "mdy", "dmy", "ymd", "ydm", "myd", "dym" }.Contains(v)) throw new SqlError(2741, "SET DATEFORMAT date order not supported.");
                DateFormat = v; break;
            }
            case "LANGUAGE":
            {
                var v = NameOrValue(t, 2, scope).ToLowerInvariant();
                // This stub accepts any language name and changes only the date order: dmy for the
                // listed names, mdy for all others. SQL Server rejects unknown languages and also
                // switches message language, month names and DATEFIRST.
                DateFormat = v is "deutsch" or "german" or "français" or "french" or "italiano" or "italian" or "british" ? "dmy" : "mdy";
                break;
            }
            case "ANSI_NULLS": case "ANSI_PADDING": case "ANSI_WARNINGS": case "ANSI_NULL_DFLT_ON": case "ARITHABORT": case "CONCAT_NULL_YIELDS_NULL":
            case "QUOTED_IDENTIFIER": case "NUMERIC_ROUNDABORT": case "TRANSACTION": case "LOCK_TIMEOUT": case "DEADLOCK_PRIORITY":
            case "TEXTSIZE": case "IDENTITY_INSERT": case "NO_BROWSETABLE": case "STATISTICS": case "IMPLICIT_TRANSACTIONS" when arg.Equals("OFF", StringComparison.OrdinalIgnoreCase):
            case "DATEFIRST": case "CURSOR_CLOSE_ON_COMMIT": case "ANSI_DEFAULTS": case "SHOWPLAN_ALL" when arg.Equals("OFF", StringComparison.OrdinalIgnoreCase):
                // SQLite already behaves so (or the option only tunes SQL Server's own engine)
                break;
            case "ROWCOUNT":
                if (EvalScalar(t.Skip(2).ToList(), scope) is long l && l != 0) throw new SqlError(50000, "SET ROWCOUNT is not supported by the stand-in.");
                break;
            default: throw new SqlError(50000, $"SET {opt} is not supported by the stand-in.");
        }
        StatementDone(0, 0, false);
    }

    // ---------------- USE ----------------

    public void Use(string db)
    {
        var info = server.Find(db);
        if (info == null) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        if (info.Name.Equals(CurrentDb, StringComparison.OrdinalIgnoreCase) && conn != null) return;
        // This stub refuses to change the database while a transaction is open, whereas SQL Server
        // lets USE run inside an open transaction.
        if (TranCount > 0) throw new SqlError(50000, "The stand-in cannot change the database inside a transaction.");
        var old = CurrentDb;
        CloseDb();
        CurrentDb = info.Name;
        _ = Conn;
        Flush();
        W.EnvChangeString(1, info.Name, old);
        W.Message(false, 5701, 2, 0, $"Changed database context to '{info.Name}'.", "", 1);
    }

    // ---------------- RAISERROR / DBCC ----------------

    void RaisError(List<Token> t, Scope scope)
    {
        int close = t.Count > 1 && t[1].IsOp("(") ? Rewriter.Close(t, 1) : t.Count;
        var args = Rewriter.SplitArgs(t, 2, close);
        var msgVal = EvalScalar(args[0], scope);
        int sev = args.Count > 1 ? Convert.ToInt32(EvalScalar(args[1], scope)) : 16;
        int state = args.Count > 2 ? Convert.ToInt32(EvalScalar(args[2], scope)) : 1;
        string msg;
        int number = 50000;
        // A numeric message id gives the text "Error n" under that number in this stub. SQL Server
        // looks the id up in sys.messages and fails if it is not there.
        if (msgVal is long n) { number = (int)n; msg = $"Error {n}"; }
        else
        {
            msg = Convert.ToString(msgVal, Inv) ?? "";
            int ai = 3;
            // Placeholders are filled in order with the plain string of each argument, so width,
            // precision, flags and the d, x and o conversions are ignored here. SQL Server's
            // RAISERROR applies them printf-style.
            msg = Regex.Replace(msg, @"%[-+ #0]*\d*(?:\.\d+)?[hl]?([sdiuxXo])", m => ai < args.Count ? Convert.ToString(EvalScalar(args[ai++], scope), Inv) : m.Value);
        }
        if (sev <= 10) { SendInfo(msg, number); return; }
        // This stub only caps the severity at 25. In SQL Server, severities above 18 need WITH LOG
        // and sysadmin rights, and severity 20 or more ends the connection.
        throw new SqlError(number, msg, (byte)Math.Min(sev, 25)) { State = (byte)state };
    }

    void Dbcc(List<Token> t, Scope scope)
    {
        if (t.Count > 2 && t[1].Is("CHECKIDENT"))
        {
            var args = Rewriter.SplitArgs(t, 3, Rewriter.Close(t, 2));
            var table = Convert.ToString(EvalScalar(args[0], scope), Inv).Split('.').Last().Trim('[', ']');
            if (args.Count >= 3 && args[1].Count == 1 && args[1][0].Is("RESEED"))
            {
                var seed = Convert.ToInt64(EvalScalar(args[2], scope));
                // With AUTOINCREMENT, SQLite gives the next row one more than the larger of this
                // seq and the table's highest rowid. A reseed below existing ids therefore has no
                // effect in this stub, whereas SQL Server continues from the new seed.
                RawSql($"DELETE FROM sqlite_sequence WHERE name = '{table.Replace("'", "''")}'");
                RawSql($"INSERT INTO sqlite_sequence(name, seq) VALUES ('{table.Replace("'", "''")}', {seed})");
                StatementDone(0, 0, false); return;
            }
        }
        // DBCC CHECKIDENT without RESEED reaches the default case below and fails as unsupported
        // in this stub, while SQL Server reports the current identity value.
        string what = t.ElementAtOrDefault(1)?.Upper ?? "";
        var dargs = t.Count > 2 && t[2].IsOp("(") ? Rewriter.SplitArgs(t, 3, Rewriter.Close(t, 2)) : new List<List<Token>>();
        switch (what)
        {
            case "SHRINKDATABASE": case "SHRINKFILE":
            {
                // SQLite's VACUUM gives the free pages back to the file system
                string db = what == "SHRINKDATABASE" && dargs.Count > 0 ? Convert.ToString(dargs[0][0].Kind == TokKind.Number ? server.SyncDatabases().FirstOrDefault(x => x.Id == long.Parse(dargs[0][0].Text))?.Name : EvalName(dargs[0], scope), Inv) : CurrentDb;
                if (TranCount > 0) throw new SqlError(50000, "DBCC " + what + " cannot run inside a transaction.");
                var info = server.Find(db) ?? throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
                if (info.Name.Equals(CurrentDb, StringComparison.OrdinalIgnoreCase)) RawSql("VACUUM");
                else
                {
                    using var c = new Microsoft.Data.Sqlite.SqliteConnection($"Data Source={info.Path};Pooling=False");
                    c.Open(); using var cmd = c.CreateCommand(); cmd.CommandText = "VACUUM"; cmd.ExecuteNonQuery();
                }
                break;
            }
            case "DBREINDEX":
                RawSql(dargs.Count > 0 ? "REINDEX \"" + EvalName(dargs[0], scope).Split('.').Last().Trim('[', ']') + "\"" : "REINDEX");
                break;
            case "CHECKDB":
            {
                var r = Convert.ToString(Scalar("PRAGMA integrity_check"), Inv);
                if (r != "ok") throw new SqlError(8939, "DBCC CHECKDB found an error: " + r);
                break;
            }
            default:
                throw new SqlError(2526, $"Incorrect DBCC statement: DBCC {t.ElementAtOrDefault(1)?.Text} is not supported by the stand-in.");
        }
        SendInfo("DBCC execution completed. If DBCC printed error messages, contact your system administrator.", 2528);
        StatementDone(0, 0, false);
    }

    string EvalName(List<Token> expr, Scope scope) =>
        expr.Count == 1 && expr[0].IsName ? expr[0].Text : Convert.ToString(EvalScalar(expr, scope), Inv);
}
