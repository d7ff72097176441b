// SQL Server stand-in: the system views (sys.*, INFORMATION_SCHEMA.*) filled as temp tables from the catalog and SQLite's schema.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class SysViews
{
    static readonly Dictionary<string, string> Ddl = new()
    {
        ["databases"] = "name nvarchar(128), database_id int, source_database_id int, owner_sid varbinary(85), create_date datetime, compatibility_level tinyint, collation_name nvarchar(128), user_access tinyint, user_access_desc nvarchar(60), is_read_only bit, state tinyint, state_desc nvarchar(60), recovery_model tinyint, recovery_model_desc nvarchar(60)",
        ["sysdatabases"] = "name nvarchar(128), dbid smallint, sid varbinary(85), mode smallint, status int, crdate datetime, cmptlevel tinyint, filename nvarchar(260)",
        ["master_files"] = "database_id int, file_id int, type tinyint, type_desc nvarchar(60), data_space_id int, name nvarchar(128), physical_name nvarchar(260), state tinyint, state_desc nvarchar(60), size int, max_size int, growth int",
        ["tables"] = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime, is_ms_shipped bit",
        ["views"] = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime, is_ms_shipped bit",
        ["objects"] = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime, is_ms_shipped bit",
        ["foreign_keys"] = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), is_disabled bit",
        ["default_constraints"] = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60)",
        ["check_constraints"] = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), is_disabled bit",
        ["key_constraints"] = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60)",
        ["sysobjects"] = "name nvarchar(128), id int, xtype char(2), uid smallint, parent_obj int, crdate datetime, type char(2)",
        ["columns"] = "object_id int, name nvarchar(128), column_id int, system_type_id tinyint, user_type_id int, max_length smallint, precision tinyint, scale tinyint, is_nullable bit, is_identity bit, is_computed bit",
        ["syscolumns"] = "name nvarchar(128), id int, colid smallint, length smallint, isnullable int",
        ["indexes"] = "object_id int, name nvarchar(128), index_id int, type tinyint, type_desc nvarchar(60), is_unique bit, is_primary_key bit, is_unique_constraint bit",
        ["schemas"] = "name nvarchar(128), schema_id int, principal_id int",
        ["server_principals"] = "name nvarchar(128), principal_id int, sid varbinary(85), type char(1), type_desc nvarchar(60), is_disabled bit, create_date datetime, modify_date datetime, default_database_name nvarchar(128), default_language_name nvarchar(128)",
        ["sql_logins"] = "name nvarchar(128), principal_id int, sid varbinary(85), type char(1), type_desc nvarchar(60), is_disabled bit, create_date datetime, modify_date datetime, default_database_name nvarchar(128), is_policy_checked bit, is_expiration_checked bit",
        ["syslogins"] = "name nvarchar(128), loginname nvarchar(128), dbname nvarchar(128), createdate datetime, sysadmin int, isntname int, hasaccess int",
        ["database_principals"] = "name nvarchar(128), principal_id int, type char(1), type_desc nvarchar(60), default_schema_name nvarchar(128), create_date datetime",
        ["dm_exec_sessions"] = "session_id smallint, login_time datetime, host_name nvarchar(128), program_name nvarchar(128), login_name nvarchar(128), status nvarchar(30), database_id smallint, is_user_process bit",
        ["sysprocesses"] = "spid smallint, dbid smallint, status nchar(30), loginame nchar(128), hostname nchar(128), program_name nchar(128), cmd nchar(16), login_time datetime, blocked smallint",
        ["information_schema.tables"] = "TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), TABLE_TYPE varchar(10)",
        ["information_schema.views"] = "TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), VIEW_DEFINITION nvarchar(4000), CHECK_OPTION varchar(7), IS_UPDATABLE varchar(2)",
        ["information_schema.columns"] = "TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), COLUMN_NAME nvarchar(128), ORDINAL_POSITION int, COLUMN_DEFAULT nvarchar(4000), IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128), CHARACTER_MAXIMUM_LENGTH int, CHARACTER_OCTET_LENGTH int, NUMERIC_PRECISION tinyint, NUMERIC_SCALE int, DATETIME_PRECISION smallint, COLLATION_NAME nvarchar(128)",
    };

    internal sealed class Obj { public long Id; public string Name, Type, Sql; }

    internal static List<Obj> Objects(Session s)
    {
        var l = new List<Obj>();
        using var cmd = s.Conn.CreateCommand();
        cmd.CommandText = "SELECT rowid, name, type, sql FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' ORDER BY rowid";
        using var r = cmd.ExecuteReader();
        while (r.Read()) l.Add(new Obj { Id = r.GetInt64(0) + 1000, Name = r.GetString(1), Type = r.GetString(2), Sql = r.IsDBNull(3) ? "" : r.GetString(3) });
        return l;
    }

    public sealed class Constraint { public long Id, ParentId; public string Name, Type, TypeDesc, Table; }

    /// <summary>The named constraints (CONSTRAINT x PRIMARY KEY/UNIQUE/FOREIGN KEY/CHECK/DEFAULT) of the current database's tables.</summary>
    public static List<Constraint> Constraints(Session s)
    {
        var res = new List<Constraint>();
        foreach (var o in Objects(s).Where(x => x.Type == "table"))
        {
            List<Token> toks;
            try { toks = Lexer.Tokenize(o.Sql); } catch (SqlError) { continue; }
            int k = 0;
            for (int i = 0; i + 2 < toks.Count; i++)
            {
                // Only constraints named with CONSTRAINT in the stored CREATE text are found,
                // unlike SQL Server, which also lists unnamed constraints under system-generated
                // names.
                if (!toks[i].Is("CONSTRAINT") || !toks[i + 1].IsName) continue;
                var kind = toks[i + 2];
                var (type, desc) = kind.Is("PRIMARY") ? ("PK", "PRIMARY_KEY_CONSTRAINT") : kind.Is("UNIQUE") ? ("UQ", "UNIQUE_CONSTRAINT")
                    : kind.Is("FOREIGN") || kind.Is("REFERENCES") ? ("F", "FOREIGN_KEY_CONSTRAINT") : kind.Is("CHECK") ? ("C", "CHECK_CONSTRAINT")
                    : kind.Is("DEFAULT") ? ("D", "DEFAULT_CONSTRAINT") : (null, null);
                if (type == null) continue;
                res.Add(new Constraint { Id = o.Id * 1000 + (++k), ParentId = o.Id, Name = toks[i + 1].Text, Type = type, TypeDesc = desc, Table = o.Name });
            }
        }
        return res;
    }

    sealed class Col { public int Cid; public string Name, Type, Default; public bool NotNull, Pk; }

    static List<Col> Columns(Session s, string table)
    {
        var l = new List<Col>();
        using var cmd = s.Conn.CreateCommand();
        cmd.CommandText = "SELECT cid, name, type, \"notnull\", dflt_value, pk FROM pragma_table_info(@t)";
        cmd.Parameters.AddWithValue("@t", table);
        using var r = cmd.ExecuteReader();
        while (r.Read()) l.Add(new Col { Cid = r.GetInt32(0), Name = r.GetString(1), Type = r.GetString(2), NotNull = r.GetInt64(3) != 0, Default = r.IsDBNull(4) ? null : r.GetString(4), Pk = r.GetInt64(5) != 0 });
        return l;
    }

    public static void Fill(Session s, string key)
    {
        var table = "__sys_" + key.Replace('.', '_');
        var rows = new List<object[]>();
        string now = Values.FormatDate(DateTime.Now);
        switch (key)
        {
            case "databases":
                foreach (var d in s.Server.SyncDatabases())
                    rows.Add(new object[] { d.Name, d.Id, null, null, d.Created, 150, "SQL_Latin1_General_CP1_CI_AS", 0, "MULTI_USER", 0, 0, "ONLINE", 3, "SIMPLE" });
                break;
            case "sysdatabases":
                foreach (var d in s.Server.SyncDatabases())
                    rows.Add(new object[] { d.Name, d.Id, null, 0, 0, d.Created, 150, d.Path });
                break;
            case "master_files":
                foreach (var d in s.Server.SyncDatabases())
                {
                    long size = File.Exists(d.Path) ? new FileInfo(d.Path).Length : 0;
                    // Only one data file row is produced per database, with no log file row,
                    // unlike SQL Server, where every database also has a log file listed in
                    // sys.master_files.
                    rows.Add(new object[] { d.Id, 1, 0, "ROWS", 1, d.Name, d.Path, 0, "ONLINE", (size + 8191) / 8192, -1, 8192 });
                }
                break;
            case "tables": case "views": case "objects":
                foreach (var o in Objects(s))
                {
                    bool isTable = o.Type == "table";
                    if (key == "tables" && !isTable || key == "views" && isTable) continue;
                    // schema_id is always 1, and create_date and modify_date are both the time of
                    // this fill, unlike SQL Server, which reports each object's schema and its
                    // stored creation and modification times.
                    rows.Add(new object[] { o.Name, o.Id, null, 1, 0, isTable ? "U" : "V", isTable ? "USER_TABLE" : "VIEW", now, now, 0 });
                }
                if (key == "objects")
                    foreach (var c in Constraints(s)) rows.Add(new object[] { c.Name, c.Id, null, 1, c.ParentId, c.Type, c.TypeDesc, now, now, 0 });
                break;
            case "foreign_keys": case "default_constraints": case "check_constraints": case "key_constraints":
            {
                string[] types = key switch { "foreign_keys" => new[] { "F" }, "default_constraints" => new[] { "D" }, "check_constraints" => new[] { "C" }, _ => new[] { "PK", "UQ" } };
                foreach (var c in Constraints(s).Where(x => types.Contains(x.Type)))
                    rows.Add(key is "foreign_keys" or "check_constraints"
                        ? new object[] { c.Name, c.Id, null, 1, c.ParentId, c.Type, c.TypeDesc, 0 }
                        : new object[] { c.Name, c.Id, null, 1, c.ParentId, c.Type, c.TypeDesc });
                break;
            }
            case "sysobjects":
                foreach (var o in Objects(s))
                    rows.Add(new object[] { o.Name, o.Id, o.Type == "table" ? "U" : "V", 1, 0, now, o.Type == "table" ? "U" : "V" });
                foreach (var c in Constraints(s)) rows.Add(new object[] { c.Name, c.Id, c.Type, 1, c.ParentId, now, c.Type });
                break;
            case "columns": case "syscolumns": case "information_schema.columns":
                foreach (var o in Objects(s))
                {
                    bool autoinc = o.Sql.Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase);
                    foreach (var c in Columns(s, o.Name))
                    {
                        var info = Values.FromDecl(c.Type) ?? new ColumnInfo { Type = ColType.NVarChar, Length = -1 };
                        long len = Functions.ByteLength(c.Type);
                        bool ident = autoinc && c.Pk;
                        if (key == "columns")
                            rows.Add(new object[] { o.Id, c.Name, c.Cid + 1, 0, 0, len, info.Precision, info.Scale, c.NotNull || c.Pk ? 0 : 1, ident ? 1 : 0, 0 });
                        else if (key == "syscolumns")
                            rows.Add(new object[] { c.Name, o.Id, c.Cid + 1, len, c.NotNull ? 0 : 1 });
                        else
                        {
                            string dataType = ident ? "int" : c.Type.Split('(')[0].Trim().ToLowerInvariant();
                            object charLen = info.Type == ColType.NVarChar || info.Type == ColType.VarBinary ? info.Length : null;
                            // TABLE_SCHEMA is always dbo, NUMERIC_PRECISION is set only for
                            // decimal and int-mapped columns, and DATETIME_PRECISION is always
                            // null, unlike SQL Server, which fills these from each column's real
                            // schema and type.
                            rows.Add(new object[] { s.CurrentDb, "dbo", o.Name, c.Name, c.Cid + 1, c.Default, c.NotNull || c.Pk ? "NO" : "YES", dataType, charLen, charLen,
                                info.Type == ColType.Decimal ? info.Precision : info.Type == ColType.Int ? 10 : null, info.Type == ColType.Decimal ? info.Scale : info.Type == ColType.Int ? 0 : null, null,
                                info.Type == ColType.NVarChar ? "SQL_Latin1_General_CP1_CI_AS" : null });
                        }
                    }
                }
                break;
            case "indexes":
            {
                var objs = Objects(s);
                using var cmd = s.Conn.CreateCommand();
                cmd.CommandText = "SELECT name, tbl_name, sql FROM main.sqlite_master WHERE type = 'index'";
                using var r = cmd.ExecuteReader();
                int n = 2;
                while (r.Read())
                {
                    var o = objs.FirstOrDefault(x => x.Name.Equals(r.GetString(1), StringComparison.OrdinalIgnoreCase));
                    if (o == null) continue;
                    var name = r.GetString(0);
                    bool auto = name.StartsWith("sqlite_autoindex");
                    string sql = r.IsDBNull(2) ? "" : r.GetString(2);
                    // index_id counts up from 2 across all tables, and every index is reported as
                    // nonclustered with is_primary_key 0, unlike SQL Server, which numbers indexes
                    // per table and gives each table an index_id 0 or 1 row.
                    rows.Add(new object[] { o.Id, auto ? null : name, n++, 2, "NONCLUSTERED", sql.StartsWith("CREATE UNIQUE", StringComparison.OrdinalIgnoreCase) || auto ? 1 : 0, 0, auto ? 1 : 0 });
                }
                break;
            }
            case "schemas":
                // A fixed list of four schemas is returned for every database, unlike SQL Server,
                // which also lists the database's other schemas.
                rows.Add(new object[] { "dbo", 1, 1 }); rows.Add(new object[] { "guest", 2, 2 });
                rows.Add(new object[] { "INFORMATION_SCHEMA", 3, 3 }); rows.Add(new object[] { "sys", 4, 4 });
                break;
            case "server_principals": case "sql_logins": case "syslogins":
            {
                int id = 1;
                foreach (var l in s.Server.Logins())
                {
                    // Every login is shown as sysadmin with access granted, unlike SQL Server,
                    // which reports each login's actual role membership.
                    if (key == "syslogins") rows.Add(new object[] { l, l, "master", now, 1, 0, 1 });
                    else if (key == "sql_logins") rows.Add(new object[] { l, id++, null, "S", "SQL_LOGIN", 0, now, now, "master", 0, 0 });
                    else rows.Add(new object[] { l, id++, null, "S", "SQL_LOGIN", 0, now, now, "master", "us_english" });
                }
                if (key == "server_principals") rows.Add(new object[] { "sysadmin", 3, null, "R", "SERVER_ROLE", 0, now, now, null, null });
                break;
            }
            case "database_principals":
                // A fixed set of principals is returned whatever the database, unlike SQL Server,
                // which lists all of the database's users and roles.
                rows.Add(new object[] { "dbo", 1, "S", "SQL_USER", "dbo", now });
                rows.Add(new object[] { "guest", 2, "S", "SQL_USER", "guest", now });
                rows.Add(new object[] { "public", 0, "R", "DATABASE_ROLE", null, now });
                rows.Add(new object[] { "db_owner", 16384, "R", "DATABASE_ROLE", null, now });
                break;
            case "dm_exec_sessions": case "sysprocesses":
                foreach (var x in s.Server.Sessions())
                {
                    var db = s.Server.Find(x.CurrentDb);
                    if (key == "sysprocesses") rows.Add(new object[] { x.Spid, db?.Id ?? 1, x == s ? "runnable" : "sleeping", x.LoginName, x.Host, x.App, x == s ? "SELECT" : "AWAITING COMMAND", Values.FormatDate(x.LoginTime), 0 });
                    else rows.Add(new object[] { x.Spid, Values.FormatDate(x.LoginTime), x.Host, x.App, x.LoginName, x == s ? "running" : "sleeping", db?.Id ?? 1, 1 });
                }
                break;
            case "information_schema.tables":
                foreach (var o in Objects(s)) rows.Add(new object[] { s.CurrentDb, "dbo", o.Name, o.Type == "table" ? "BASE TABLE" : "VIEW" });
                break;
            case "information_schema.views":
                foreach (var o in Objects(s).Where(x => x.Type == "view")) rows.Add(new object[] { s.CurrentDb, "dbo", o.Name, o.Sql, "NONE", "NO" });
                break;
            default: throw new SqlError(208, $"Invalid object name 'sys.{key}'.");
        }
        var conn = s.Conn;
        using (var cmd = conn.CreateCommand()) { cmd.CommandText = $"CREATE TEMP TABLE IF NOT EXISTS \"{table}\" ({Ddl[key]})"; cmd.ExecuteNonQuery(); }
        using (var cmd = conn.CreateCommand()) { cmd.CommandText = $"DELETE FROM temp.\"{table}\""; cmd.ExecuteNonQuery(); }
        if (rows.Count == 0) return;
        int n2 = rows[0].Length;
        using (var cmd = conn.CreateCommand())
        {
            cmd.CommandText = $"INSERT INTO temp.\"{table}\" VALUES (" + string.Join(",", Enumerable.Range(0, n2).Select(i => "@p" + i)) + ")";
            var ps = Enumerable.Range(0, n2).Select(i => cmd.Parameters.Add(new SqliteParameter("@p" + i, DBNull.Value))).ToArray();
            foreach (var row in rows)
            {
                for (int i = 0; i < n2; i++) ps[i].Value = row[i] ?? DBNull.Value;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
