// SQL Server stand-in: EXEC of dynamic SQL and of the system procedures the project calls; server statements (databases, logins, backup, restore).
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public sealed partial class Session
{
    sealed class ProcArg { public string Name; public List<Token> Expr; public bool Output; }

    void ExecProc(List<Token> t, int start, Scope scope)
    {
        if (start < t.Count && t[start].IsOp("("))
        {
            // EXEC ('...' + @x): dynamic SQL in its own scope
            int close = Rewriter.Close(t, start);
            var text = Convert.ToString(EvalScalar(t.GetRange(start + 1, close - start - 1), scope), Inv);
            RunText(text ?? "", new Scope(), false);
            return;
        }
        string retVar = null;
        if (start + 1 < t.Count && t[start].Kind == TokKind.Variable && t[start + 1].IsOp("=")) { retVar = t[start].Text; start += 2; }
        if (start >= t.Count) throw Syntax(t[^1]);
        // procedure name, possibly qualified (master.dbo.sp_who, sys.sp_executesql)
        while (start < t.Count && t[start].IsOp(".")) start++;
        int i = start;
        string name = t[i].Kind == TokKind.Variable ? NameOrValue(t, i, scope) : t[i].Text;
        while (i + 2 < t.Count && t[i + 1].IsOp(".")) { i += 2; name = t[i].Text; }
        if (i + 1 < t.Count && t[i + 1].IsOp(".") && i + 2 < t.Count) { i += 2; name = t[i].Text; }
        var args = new List<ProcArg>();
        foreach (var a in Rewriter.SplitArgs(t, i + 1, t.Count))
        {
            var pa = new ProcArg { Expr = a };
            if (a.Count >= 2 && a[0].Kind == TokKind.Variable && a[1].IsOp("=")) { pa.Name = a[0].Text; pa.Expr = a.Skip(2).ToList(); }
            if (pa.Expr.Count > 0 && (pa.Expr[^1].Is("OUTPUT") || pa.Expr[^1].Is("OUT"))) { pa.Output = true; pa.Expr = pa.Expr.Take(pa.Expr.Count - 1).ToList(); }
            args.Add(pa);
        }
        int ret = CallProc(name.ToLowerInvariant(), args, scope);
        if (retVar != null && scope.Vars.TryGetValue(retVar, out var rv)) rv.Value = (long)ret;
    }

    object Arg(List<ProcArg> args, int i, Scope scope) => i < args.Count && args[i].Expr.Count > 0 && !(args[i].Expr.Count == 1 && args[i].Expr[0].Is("DEFAULT")) ? EvalScalar(args[i].Expr, scope) : null;
    string SArg(List<ProcArg> args, int i, Scope scope) => Convert.ToString(Arg(args, i, scope), Inv);

    int CallProc(string name, List<ProcArg> args, Scope scope)
    {
        switch (name)
        {
            case "sp_executesql":
            {
                var sql = SArg(args, 0, scope) ?? "";
                var decl = SArg(args, 1, scope);
                var inner = new Scope();
                var declared = DeclareParams(decl, inner);
                var outputs = new List<(string inner, string outer)>();
                for (int k = 2; k < args.Count; k++)
                {
                    var a = args[k];
                    string pname = a.Name ?? (k - 2 < declared.Count ? declared[k - 2] : throw new SqlError(8144, "Procedure or function has too many arguments specified."));
                    if (!inner.Vars.TryGetValue(pname, out var v)) throw new SqlError(8145, $"{pname} is not a parameter for procedure sp_executesql.");
                    v.Value = ToVarType(EvalScalar(a.Expr, scope), v.Type);
                    if (a.Output && a.Expr.Count == 1 && a.Expr[0].Kind == TokKind.Variable) outputs.Add((pname, a.Expr[0].Text));
                }
                RunText(sql, inner, false);
                foreach (var (inn, outer) in outputs)
                    if (scope.Vars.TryGetValue(outer, out var ov)) ov.Value = ToVarType(inner.Vars[inn].Value, ov.Type);
                return 0;
            }
            // sp_who2 returns sp_who's nine columns here, unlike SQL Server's own sp_who2 set
            // (BlkBy, CPUTime, DiskIO, LastBatch, ProgramName); ecid and request_id are always 0
            // and blk is always "0", so no blocking ever shows.
            case "sp_who": case "sp_who2":
            {
                var rs = new ResultSet();
                foreach (var (n, ty) in new[] { ("spid", ColType.SmallInt), ("ecid", ColType.SmallInt), ("status", ColType.NVarChar), ("loginame", ColType.NVarChar), ("hostname", ColType.NVarChar), ("blk", ColType.NVarChar), ("dbname", ColType.NVarChar), ("cmd", ColType.NVarChar), ("request_id", ColType.Int) })
                    rs.Columns.Add(new ColumnInfo { Name = n, Type = ty, Length = 128 });
                foreach (var x in server.Sessions())
                    rs.Rows.Add(new object[] { (long)x.Spid, 0L, x == this ? "runnable" : "sleeping", x.LoginName, x.Host, "0", x.CurrentDb, x == this ? "SELECT" : "AWAITING COMMAND", 0L });
                SendResult(rs);
                StatementDone(0xC1, rs.Rows.Count, true);
                return 0;
            }
            case "sp_configure":
                // Fewer than two arguments throw, where SQL Server lists the options; with two,
                // any option name is accepted without the check SQL Server makes.
                if (args.Count >= 2)
                {
                    // the stand-in has no server options to set (OLE automation, for one, is always there)
                    SendInfo($"Configuration option '{SArg(args, 0, scope)}' needs no change on the stand-in.", 15457);
                    return 0;
                }
                throw new SqlError(50000, "sp_configure without a value is not supported by the stand-in.");
            case "sp_addrolemember": case "sp_droprolemember": case "sp_addsrvrolemember": case "sp_dropsrvrolemember": case "sp_defaultdb":
            case "sp_changedbowner": case "sp_grantdbaccess": case "sp_adduser": case "sp_dropuser": case "sp_change_users_login": case "sp_revokedbaccess":
                // the stand-in has no roles, database users or owners: every login may use every database
                return 0;
            case "sp_addlogin":
                server.CreateLogin(SArg(args, 0, scope), SArg(args, 1, scope));
                return 0;
            case "sp_droplogin":
                server.DropLogin(SArg(args, 0, scope));
                return 0;
            case "sp_password":
            {
                var login = args.Count > 2 ? SArg(args, 2, scope) : LoginName;
                server.AlterLogin(login, SArg(args, 1, scope), SArg(args, 0, scope), args.Count <= 2 || Arg(args, 0, scope) != null);
                return 0;
            }
            case "sp_rename":
            {
                var obj = SArg(args, 0, scope); var newName = SArg(args, 1, scope); var kind = (SArg(args, 2, scope) ?? "").ToUpperInvariant();
                var parts = obj.Split('.').Select(x => x.Trim('[', ']')).ToArray();
                if (kind == "COLUMN") RawSql($"ALTER TABLE \"{parts[^2]}\" RENAME COLUMN \"{parts[^1]}\" TO \"{newName}\"");
                else if (kind == "" || kind == "OBJECT") RawSql($"ALTER TABLE \"{parts[^1]}\" RENAME TO \"{newName}\"");
                else throw new SqlError(15248, $"sp_rename '{kind}' is not supported by the stand-in.");
                SendInfo("Caution: Changing any part of an object name could break scripts and stored procedures.", 15477);
                return 0;
            }
            case "sp_tablecollations_100": case "sp_tablecollations_90": case "sp_tablecollations":
                TableCollations(SArg(args, 0, scope));
                return 0;
            case "sp_updatestats":
                RawSql("ANALYZE");
                return 0;
            case "sp_msforeachtable":
            {
                // Only the first argument is used; SQL Server's @replacechar, @command2,
                // @command3, @whereand, @precommand and @postcommand are ignored, and each table
                // is named [dbo].[...].
                var command = SArg(args, 0, scope);
                var tables = new List<string>();
                using (var cmd = Conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' ORDER BY name";
                    using var r = cmd.ExecuteReader();
                    while (r.Read()) tables.Add(r.GetString(0));
                }
                foreach (var tb in tables) RunText(command.Replace("?", "[dbo].[" + tb.Replace("]", "]]") + "]"), new Scope(), false);
                return 0;
            }
            case "sp_oacreate": case "sp_oamethod": case "sp_oasetproperty": case "sp_oagetproperty": case "sp_oadestroy": case "sp_oageterrorinfo":
                return OleAutomation(name, args, scope);
            default:
                throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        }
    }

    /// <summary>Declares the parameters of an sp_executesql declaration string; returns their names in order.</summary>
    List<string> DeclareParams(string decl, Scope inner)
    {
        var names = new List<string>();
        if (string.IsNullOrWhiteSpace(decl)) return names;
        var toks = Lexer.Tokenize(decl);
        foreach (var item in Rewriter.SplitArgs(toks, 0, toks.Count))
        {
            if (item.Count < 2 || item[0].Kind != TokKind.Variable) throw new SqlError(102, $"Incorrect syntax near '{decl}'.", 15);
            var typeToks = item.Skip(1).Where(x => !x.Is("OUTPUT") && !x.Is("OUT") && !x.Is("READONLY") && !x.Is("AS")).ToList();
            int eq = typeToks.FindIndex(x => x.IsOp("="));
            if (eq >= 0) typeToks = typeToks.Take(eq).ToList();
            var typeText = Rewriter.TypeText(typeToks).Replace("(max)", "(-1)");
            var type = Values.FromDecl(typeText) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {typeText}.");
            inner.Vars[item[0].Text] = new Variable { Type = type, Output = item.Any(x => x.Is("OUTPUT") || x.Is("OUT")) };
            names.Add(item[0].Text);
        }
        return names;
    }

    // ---------------- CREATE / ALTER / DROP ----------------

    void Create(List<Token> t, Scope scope)
    {
        if (t.Count < 3) throw Syntax(t[^1]);
        int k = 1;
        if (t[k].Is("OR") && t.Count > k + 2 && t[k + 1].Is("ALTER")) k += 2;
        var what = t[k].Upper;
        switch (what)
        {
            case "DATABASE":
                server.CreateDatabase(NameOrValue(t, k + 1, scope));
                StatementDone(0, 0, false); return;
            case "LOGIN":
            {
                var login = NameOrValue(t, k + 1, scope);
                if (t.Any(x => x.Is("WINDOWS"))) throw new SqlError(15401, "Windows logins are not supported by the stand-in.");
                var pwd = OptionValue(t, "PASSWORD", scope) ?? throw Syntax(t[^1]);
                server.CreateLogin(login, pwd);
                StatementDone(0, 0, false); return;
            }
            case "USER": case "ROLE":
                // no database users or roles in the stand-in: every login may use every database
                StatementDone(0, 0, false); return;
            case "TABLE": CreateTable(t, k + 1, scope); StatementDone(0, 0, false); return;
            case "UNIQUE": case "CLUSTERED": case "NONCLUSTERED": case "INDEX": CreateIndex(t, scope); StatementDone(0, 0, false); return;
            case "VIEW": CreateView(t, k + 1, scope, k > 1); StatementDone(0, 0, false); return;
            case "SCHEMA":
                if (t[k + 1].Is("dbo")) throw new SqlError(2714, "There is already an object named 'dbo' in the database.");
                throw new SqlError(50000, "Schemas other than dbo are not supported by the stand-in.");
            default:
                throw new SqlError(50000, $"CREATE {what} is not supported by the stand-in.");
        }
    }

    string OptionValue(List<Token> t, string option, Scope scope)
    {
        for (int i = 0; i + 2 < t.Count; i++)
            if (t[i].Is(option) && t[i + 1].IsOp("="))
            {
                var v = t[i + 2];
                if (v.Kind == TokKind.Variable) return NameOrValue(t, i + 2, scope);
                return v.Text;
            }
        return null;
    }

    void Alter(List<Token> t, Scope scope)
    {
        if (t.Count < 3) throw Syntax(t[^1]);
        switch (t[1].Upper)
        {
            case "DATABASE":
            {
                var name = t[2].Is("CURRENT") ? CurrentDb : NameOrValue(t, 2, scope);
                var db = server.Find(name) ?? throw new SqlError(5011, $"User does not have permission to alter database '{name}', the database does not exist, or the database is not in a state that allows access checks.", 14);
                // Other sessions are detached at once whatever termination clause follows, whereas
                // SQL Server without such a clause waits for them.
                if (t.Count > 3 && t[3].Is("SET") && t.Count > 4 && (t[4].Is("SINGLE_USER") || t[4].Is("OFFLINE") || t[4].Is("RESTRICTED_USER")))
                    server.DetachAll(db.Name, this); // other sessions let go of the file (their work is rolled back)
                else if (t.Count > 3 && t[3].Is("MODIFY") && t.Count > 6 && t[4].Is("NAME"))
                    RenameDatabase(db, NameOrValue(t, 6, scope));
                // other options (MULTI_USER, RECOVERY, COMPATIBILITY_LEVEL, ...) tune SQL Server's own engine: nothing to do
                StatementDone(0, 0, false); return;
            }
            case "LOGIN":
            {
                var login = NameOrValue(t, 2, scope);
                var pwd = OptionValue(t, "PASSWORD", scope);
                var old = OptionValue(t, "OLD_PASSWORD", scope);
                // Without PASSWORD only the login's existence is checked; ENABLE, DISABLE, NAME,
                // DEFAULT_DATABASE and other options have no effect, unlike SQL Server.
                if (pwd != null) server.AlterLogin(login, pwd, old, old != null);
                else if (!server.LoginExists(login)) throw new SqlError(15151, $"Cannot alter the login '{login}', because it does not exist or you do not have permission.");
                StatementDone(0, 0, false); return;
            }
            case "TABLE": AlterTable(t, scope); StatementDone(0, 0, false); return;
            case "VIEW": CreateView(t, 2, scope, true); StatementDone(0, 0, false); return;
            case "ROLE": case "USER": case "AUTHORIZATION": case "SERVER":
                StatementDone(0, 0, false); return;
            case "INDEX":
                // SQLite's REINDEX rebuilds every index of the database, not only the one named as
                // SQL Server does.
                if (t.Any(x => x.Is("REBUILD") || x.Is("REORGANIZE"))) { RawSql("REINDEX"); StatementDone(0, 0, false); return; }
                throw new SqlError(50000, "ALTER INDEX is not supported by the stand-in.");
            default: throw new SqlError(50000, $"ALTER {t[1].Text} is not supported by the stand-in.");
        }
    }

    void RenameDatabase(Server.DbInfo db, string newName)
    {
        Server.CheckName(newName);
        if (server.Find(newName) != null) throw new SqlError(1801, $"Database '{newName}' already exists. Choose a different database name.");
        server.DetachAll(db.Name, null);
        SqliteConnection.ClearAllPools();
        File.Move(db.Path, server.FileOf(newName));
        server.SyncDatabases();
    }

    void Drop(List<Token> t, Scope scope)
    {
        if (t.Count < 3) throw Syntax(t[^1]);
        string what = t[1].Upper;
        int k = 2;
        bool ifExists = t.Count > 3 && t[2].Is("IF") && t[3].Is("EXISTS");
        if (ifExists) k = 4;
        var names = Rewriter.SplitArgs(t, k, t.Count);
        switch (what)
        {
            case "DATABASE":
                foreach (var n in names)
                {
                    var name = NameOrValue(n, 0, scope);
                    if (ifExists && server.Find(name) == null) continue;
                    server.DropDatabase(name, this);
                }
                break;
            case "LOGIN":
                server.DropLogin(NameOrValue(t, 2, scope)); break;
            case "USER": case "ROLE":
                break;
            case "TABLE": case "VIEW":
                foreach (var n in names)
                {
                    var rw = new Rewriter(this, scope);
                    var nm = rw.Names(n);
                    if (nm.Count == 1 && nm[0].Text.StartsWith("#")) nm = new List<Token> { W_("temp"), Rewriter.Op("."), new Token(TokKind.Quoted, nm[0].Text) };
                    RunSqlite($"DROP {what} {(ifExists ? "IF EXISTS " : "")}{Lexer.Join(nm)}", rw, scope, out _);
                }
                break;
            case "INDEX":
                foreach (var n in names)
                {
                    string ix, table = null;
                    int on = n.FindIndex(x => x.Is("ON"));
                    if (on > 0) { ix = n[on - 1].Text; table = n.Last(x => x.IsName).Text; }
                    else { ix = n.Last(x => x.IsName).Text; table = n.Count >= 3 ? n[^3].Text : null; }
                    var real = IndexName(ix, table);
                    if (real == null) { if (ifExists) continue; throw new SqlError(3701, $"Cannot drop the index '{(table != null ? table + "." : "")}{ix}', because it does not exist or you do not have permission.", 11); }
                    RawSql($"DROP INDEX \"{real}\"");
                }
                break;
            // Nothing of these kinds can be created here, so DROP without IF EXISTS always fails
            // with 3701, even where SQL Server would drop the object.
            case "PROCEDURE": case "PROC": case "FUNCTION": case "TRIGGER": case "TYPE": case "SCHEMA": case "SYNONYM":
                if (ifExists) break;
                throw new SqlError(3701, $"Cannot drop the {what.ToLowerInvariant()} '{t[2].Text}', because it does not exist or you do not have permission.", 11);
            default: throw new SqlError(50000, $"DROP {t[1].Text} is not supported by the stand-in.");
        }
        StatementDone(0, 0, false);
    }

    string IndexName(string ix, string table)
    {
        foreach (var cand in new[] { ix, table != null ? table + "__" + ix : null })
        {
            if (cand == null) continue;
            if (Scalar("SELECT name FROM sqlite_master WHERE type = 'index' AND name = '" + cand.Replace("'", "''") + "' COLLATE NOCASE") is string s) return s;
        }
        return null;
    }

    // ---------------- BACKUP / RESTORE ----------------

    static string DiskPath(string p)
    {
        if (p == null) throw new SqlError(3201, "Cannot open backup device ''. Operating system error 3(The system cannot find the path specified.).");
        if (p.Contains('\\') && !p.Contains('/') && !Directory.Exists(Path.GetDirectoryName(p) ?? "")) p = p.Replace('\\', '/');
        return p;
    }

    string DiskArg(List<Token> t, Scope scope)
    {
        int i = t.FindIndex(x => x.Is("DISK"));
        if (i < 0 || i + 2 >= t.Count || !t[i + 1].IsOp("=")) throw new SqlError(3206, "The stand-in only backs up to and restores from DISK = '<file>'.");
        return DiskPath(NameOrValue(t, i + 2, scope));
    }

    void Backup(List<Token> t, Scope scope)
    {
        if (t.Count < 3 || !t[1].Is("DATABASE")) throw new SqlError(50000, "Only BACKUP DATABASE is supported by the stand-in.");
        var name = NameOrValue(t, 2, scope);
        var db = server.Find(name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        var path = DiskArg(t, scope);
        var dir = Path.GetDirectoryName(Path.GetFullPath(path));
        if (!Directory.Exists(dir)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).");
        // The backup is a SQLite copy plus a __backup_info table, not SQL Server's media format;
        // it overwrites any file at the path, whereas SQL Server by default (NOINIT) appends a
        // backup set, and WITH options such as DIFFERENTIAL are not read.
        var tmp = path + ".tmp";
        using (var src = new SqliteConnection($"Data Source={db.Path};Mode=ReadOnly;Pooling=False"))
        using (var dst = new SqliteConnection($"Data Source={tmp};Pooling=False"))
        {
            src.Open(); dst.Open();
            src.BackupDatabase(dst);
            using var cmd = dst.CreateCommand();
            // a backup file is a plain SQLite file (no write-ahead log beside it)
            cmd.CommandText = "PRAGMA journal_mode = DELETE; CREATE TABLE IF NOT EXISTS __backup_info(database_name TEXT, backup_date TEXT, server_name TEXT); DELETE FROM __backup_info; INSERT INTO __backup_info VALUES (@n, @d, @s)";
            cmd.Parameters.AddWithValue("@n", db.Name);
            cmd.Parameters.AddWithValue("@d", Values.FormatDate(DateTime.Now));
            cmd.Parameters.AddWithValue("@s", Environment.MachineName);
            cmd.ExecuteNonQuery();
        }
        SqliteConnection.ClearAllPools();
        File.Move(tmp, path, true);
        // Pages come from the SQLite file size: a 20,000-byte file gives 20000 / 8192 + 1 = 3, not
        // SQL Server's own count.
        long pages = new FileInfo(path).Length / 8192 + 1;
        SendInfo($"Processed {pages} pages for database '{db.Name}', file '{db.Name}' on file 1.", 4035);
        SendInfo($"BACKUP DATABASE successfully processed {pages} pages.", 3014);
        StatementDone(0, 0, false);
    }

    static string BackupSource(string path)
    {
        if (!File.Exists(path)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        var head = new byte[16];
        using (var f = File.OpenRead(path)) f.ReadExactly(head, 0, Math.Min(16, (int)Math.Min(16, f.Length)));
        // A backup written by a real SQL Server fails this SQLite header check with 3241.
        if (System.Text.Encoding.ASCII.GetString(head) != "SQLite format 3\0")
            throw new SqlError(3241, $"The media family on device '{path}' is incorrectly formed. SQL Server cannot process this media family.");
        using var c = new SqliteConnection($"Data Source={path};Mode=ReadOnly;Pooling=False");
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT database_name FROM __backup_info LIMIT 1";
        try { return cmd.ExecuteScalar() as string ?? Path.GetFileNameWithoutExtension(path); }
        catch (SqliteException) { return Path.GetFileNameWithoutExtension(path); }
    }

    void Restore(List<Token> t, Scope scope)
    {
        if (t.Count < 2) throw Syntax(t[0]);
        var path = DiskArg(t, scope);
        if (t[1].Is("FILELISTONLY") || t[1].Is("HEADERONLY") || t[1].Is("VERIFYONLY"))
        {
            var orig = BackupSource(path);
            SqliteConnection.ClearAllPools();
            var rs = new ResultSet();
            // FILELISTONLY gives seven columns and one data-file row with no log file row, and
            // HEADERONLY five columns, far fewer than SQL Server returns.
            if (t[1].Is("FILELISTONLY"))
            {
                foreach (var (n, ty) in new[] { ("LogicalName", ColType.NVarChar), ("PhysicalName", ColType.NVarChar), ("Type", ColType.NVarChar), ("FileGroupName", ColType.NVarChar), ("Size", ColType.Decimal), ("MaxSize", ColType.Decimal), ("FileId", ColType.BigInt) })
                    rs.Columns.Add(new ColumnInfo { Name = n, Type = ty, Length = 260, Precision = 20, Scale = 0 });
                rs.Rows.Add(new object[] { orig, server.FileOf(orig), "D", "PRIMARY", (decimal)new FileInfo(path).Length, 35184372080640m, 1L });
            }
            else if (t[1].Is("HEADERONLY"))
            {
                foreach (var (n, ty) in new[] { ("BackupName", ColType.NVarChar), ("BackupType", ColType.SmallInt), ("DatabaseName", ColType.NVarChar), ("ServerName", ColType.NVarChar), ("Position", ColType.SmallInt) })
                    rs.Columns.Add(new ColumnInfo { Name = n, Type = ty, Length = 128 });
                rs.Rows.Add(new object[] { null, 1L, orig, Environment.MachineName, 1L });
            }
            else
            {
                // VERIFYONLY reports the set valid once the file opens as SQLite, without checking
                // its pages.
                SendInfo($"The backup set on file 1 is valid.", 3262);
                StatementDone(0, 0, false);
                return;
            }
            SendResult(rs);
            StatementDone(0xC1, rs.Rows.Count, true);
            return;
        }
        if (!t[1].Is("DATABASE")) throw new SqlError(50000, "Only RESTORE DATABASE / FILELISTONLY / HEADERONLY / VERIFYONLY are supported by the stand-in.");
        var name = NameOrValue(t, 2, scope);
        Server.CheckName(name);
        // Only REPLACE is read; WITH MOVE, NORECOVERY and other options are ignored, so the file
        // goes to the data folder's path for the name and the database is never left restoring.
        bool replace = t.Any(x => x.Is("REPLACE"));
        var source = BackupSource(path);
        SqliteConnection.ClearAllPools();
        var existing = server.Find(name);
        if (existing != null)
        {
            if (existing.Id == 1) throw new SqlError(3108, "To restore the master database, the server must be running in single-user mode.");
            if (CurrentDb.Equals(existing.Name, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3102, $"RESTORE cannot process database '{existing.Name}' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
            if (!replace && !source.Equals(existing.Name, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3154, $"The backup set holds a backup of a database other than the existing '{existing.Name}' database.");
            // Sessions using the database are detached, whereas SQL Server fails with error 3101
            // when it cannot get exclusive access.
            server.DetachAll(existing.Name, this);
            Release(existing.Name);
            name = existing.Name;
        }
        var target = server.FileOf(name);
        var tmp = target + ".restore";
        using (var src = new SqliteConnection($"Data Source={path};Mode=ReadOnly;Pooling=False"))
        using (var dst = new SqliteConnection($"Data Source={tmp};Pooling=False"))
        {
            src.Open(); dst.Open();
            src.BackupDatabase(dst);
            using var cmd = dst.CreateCommand();
            cmd.CommandText = "DROP TABLE IF EXISTS __backup_info";
            cmd.ExecuteNonQuery();
        }
        SqliteConnection.ClearAllPools();
        lock (server.Lock)
        {
            foreach (var ext in new[] { "-journal", "-wal", "-shm" }) if (File.Exists(target + ext)) File.Delete(target + ext);
            File.Move(tmp, target, true);
        }
        server.SyncDatabases();
        long pages = new FileInfo(target).Length / 8192 + 1;
        SendInfo($"Processed {pages} pages for database '{name}', file '{name}' on file 1.", 4035);
        SendInfo($"RESTORE DATABASE successfully processed {pages} pages.", 3014);
        StatementDone(0, 0, false);
    }
}
