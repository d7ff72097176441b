// SQL Server stand-in: T-SQL built-in functions registered on each SQLite connection.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static bool IsNull(object v) => v == null || v is DBNull;
    static object N(object v) => v ?? DBNull.Value;
    static string S(object v) => IsNull(v) ? null : v is double d ? d.ToString("0.############", Inv) : v is byte[] b ? Encoding.Unicode.GetString(b) : Convert.ToString(v, Inv);
    static double D(object v) => v is string s ? double.Parse(s.Trim(), NumberStyles.Float, Inv) : Convert.ToDouble(v, Inv);
    static long L(object v) => v is string s ? (long)double.Parse(s.Trim(), NumberStyles.Float, Inv) : v is double d ? (long)d : Convert.ToInt64(v, Inv);

    static DateTime? Dt(Session s, object v)
    {
        if (IsNull(v)) return null;
        if (v is string str)
        {
            var d = Values.ParseDate(str, s.DateFormat);
            if (d == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
            return d;
        }
        return Tds.BaseDate.AddDays(D(v));
    }

    static void F(SqliteConnection c, string name, Func<object[], object> f) => c.CreateFunction(name, (object[] a) =>
    {
        try { return N(f(a)); }
        catch (SqlError e) { Errors.LastFunctionError = e; throw; }
    }, false);

    public static void Register(SqliteConnection c, Session s)
    {
        F(c, "getdate", a => Values.FormatDate(DateTime.Now));
        F(c, "sysdatetime", a => Values.FormatDate(DateTime.Now));
        F(c, "getutcdate", a => Values.FormatDate(DateTime.UtcNow));
        F(c, "sysutcdatetime", a => Values.FormatDate(DateTime.UtcNow));
        F(c, "newid", a => Guid.NewGuid().ToString("D").ToUpperInvariant());
        F(c, "__convert", a => Convert_(s, a, false));
        F(c, "__try_convert", a => Convert_(s, a, true));
        F(c, "like", a => IsNull(a[0]) || IsNull(a[1]) ? null : (object)(Like(S(a[0]), a.Length > 2 ? S(a[2]) : null).IsMatch(S(a[1])) ? 1L : 0L));
        F(c, "__plus", a =>
        {
            if (IsNull(a[0]) || IsNull(a[1])) return null;
            if (a[0] is string x && a[1] is string y) return x + y;
            if (a[0] is byte[] bx && a[1] is byte[] by) return bx.Concat(by).ToArray();
            var (p, q) = (a[0], a[1]);
            // datetime + number adds days
            if (p is string ps && ps.Length >= 10 && Values.ParseDate(ps, "ymd") is DateTime pd && q is not string) return Values.FormatDate(pd.AddDays(D(q)));
            if (q is string qs && qs.Length >= 10 && Values.ParseDate(qs, "ymd") is DateTime qd && p is not string) return Values.FormatDate(qd.AddDays(D(p)));
            if (p is string sp && !double.TryParse(sp, NumberStyles.Float, Inv, out _) || q is string sq && !double.TryParse(sq, NumberStyles.Float, Inv, out _))
                throw new SqlError(245, $"Conversion failed when converting the varchar value '{(p is string ? p : q)}' to a number.");
            if (p is long lp && q is long lq) return lp + lq;
            if (p is string s1 && !s1.Contains('.') && q is long l2 && long.TryParse(s1, out var l1)) return l1 + l2;
            if (q is string s2 && !s2.Contains('.') && p is long l3 && long.TryParse(s2, out var l4)) return l3 + l4;
            return D(p) + D(q);
        });
        F(c, "__dt", a => IsNull(a[0]) ? null : Values.FormatDate(Dt(s, a[0]).Value));
        F(c, "year", a => Dt(s, a[0])?.Year);
        F(c, "month", a => Dt(s, a[0])?.Month);
        F(c, "day", a => Dt(s, a[0])?.Day);
        F(c, "dateadd", a => DateAdd(s, a));
        F(c, "datediff", a => DateDiff(s, a));
        F(c, "datepart", a => DatePart(s, a));
        F(c, "datename", a => { var d = Dt(s, a[1]); if (d == null) return null; var p = S(a[0]); return p is "month" or "mm" or "m" ? d.Value.ToString("MMMM", Inv) : p is "weekday" or "dw" ? d.Value.ToString("dddd", Inv) : Convert.ToString(DatePart(s, a), Inv); });
        F(c, "eomonth", a => { var d = Dt(s, a[0]); if (d == null) return null; var m = new DateTime(d.Value.Year, d.Value.Month, 1).AddMonths(1 + (a.Length > 1 && !IsNull(a[1]) ? (int)L(a[1]) : 0)).AddDays(-1); return Values.FormatDate(m); });
        F(c, "datefromparts", a => a.Any(IsNull) ? null : Values.FormatDate(new DateTime((int)L(a[0]), (int)L(a[1]), (int)L(a[2]))));
        F(c, "isdate", a => IsNull(a[0]) ? 0 : Values.ParseDate(S(a[0]), s.DateFormat) != null ? 1 : 0);
        // Negative lengths clamp to zero here and give an empty string, for LEFT and RIGHT alike;
        // SQL Server's LEFT and RIGHT raise an invalid length error instead.
        F(c, "__left", a => IsNull(a[0]) || IsNull(a[1]) ? null : S(a[0]).Substring(0, (int)Math.Clamp(L(a[1]), 0, S(a[0]).Length)));
        F(c, "__right", a => { if (IsNull(a[0]) || IsNull(a[1])) return null; var x = S(a[0]); int n = (int)Math.Clamp(L(a[1]), 0, x.Length); return x.Substring(x.Length - n); });
        F(c, "__len", a => IsNull(a[0]) ? null : (object)(long)S(a[0]).TrimEnd(' ').Length);
        // Every string counts two bytes per character and every integer four, even a bigint; SQL
        // Server gives varchar one byte per character and bigint eight.
        F(c, "datalength", a => IsNull(a[0]) ? null : a[0] is byte[] b ? b.Length : a[0] is string x ? x.Length * 2 : a[0] is double ? 8 : 4);
        F(c, "charindex", a =>
        {
            if (IsNull(a[0]) || IsNull(a[1])) return null;
            int start = a.Length > 2 && !IsNull(a[2]) ? Math.Max(1, (int)L(a[2])) : 1;
            var hay = S(a[1]);
            if (start > hay.Length + 1) return 0;
            return hay.IndexOf(S(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1;
        });
        F(c, "__replace", a => IsNull(a[0]) || IsNull(a[1]) || IsNull(a[2]) ? null : S(a[1]).Length == 0 ? S(a[0]) : S(a[0]).Replace(S(a[1]), S(a[2]), StringComparison.OrdinalIgnoreCase));
        F(c, "stuff", a =>
        {
            if (IsNull(a[0])) return null;
            var x = S(a[0]); int st = (int)L(a[1]) - 1, len = (int)L(a[2]);
            if (st < 0 || st > x.Length) return null;
            len = Math.Min(len, x.Length - st);
            return x.Remove(st, len).Insert(st, S(a[3]) ?? "");
        });
        // A negative count gives an empty string here, where SQL Server's REPLICATE returns NULL.
        F(c, "replicate", a => IsNull(a[0]) || IsNull(a[1]) ? null : string.Concat(Enumerable.Repeat(S(a[0]), (int)Math.Max(0, L(a[1])))));
        F(c, "space", a => IsNull(a[0]) ? null : new string(' ', (int)Math.Max(0, L(a[0]))));
        F(c, "reverse", a => IsNull(a[0]) ? null : new string(S(a[0]).Reverse().ToArray()));
        // Only a single quote as second argument changes the quoting; SQL Server also honours
        // other delimiters such as a double quote and returns NULL for input over 128 characters.
        F(c, "quotename", a => IsNull(a[0]) ? null : (a.Length > 1 && S(a[1]) == "'" ? "'" + S(a[0]).Replace("'", "''") + "'" : "[" + S(a[0]).Replace("]", "]]") + "]"));
        F(c, "upper", a => IsNull(a[0]) ? null : a[0] is string us ? us.ToUpperInvariant() : a[0]);
        F(c, "lower", a => IsNull(a[0]) ? null : a[0] is string ls ? ls.ToLowerInvariant() : a[0]);
        F(c, "concat", a => string.Concat(a.Select(x => S(x) ?? "")));
        // Any code becomes a character here; SQL Server's CHAR returns NULL outside 0 to 255.
        F(c, "char", a => IsNull(a[0]) ? null : ((char)L(a[0])).ToString());
        F(c, "nchar", a => IsNull(a[0]) ? null : ((char)L(a[0])).ToString());
        // The number is only padded, never cut; SQL Server's STR returns asterisks when it does
        // not fit the length.
        F(c, "str", a => IsNull(a[0]) ? null : D(a[0]).ToString("F" + (a.Length > 2 ? L(a[2]) : 0), Inv).PadLeft(a.Length > 1 ? (int)L(a[1]) : 10));
        F(c, "__ceiling", a => IsNull(a[0]) ? null : a[0] is long ? a[0] : Math.Ceiling(D(a[0])));
        F(c, "__floor", a => IsNull(a[0]) ? null : a[0] is long ? a[0] : Math.Floor(D(a[0])));
        F(c, "__power", a => IsNull(a[0]) || IsNull(a[1]) ? null : Math.Pow(D(a[0]), D(a[1])));
        F(c, "sqrt", a => IsNull(a[0]) ? null : Math.Sqrt(D(a[0])));
        F(c, "__round", a =>
        {
            if (IsNull(a[0])) return null;
            int n = a.Length > 1 && !IsNull(a[1]) ? (int)L(a[1]) : 0;
            bool trunc = a.Length > 2 && !IsNull(a[2]) && L(a[2]) != 0;
            if (a[0] is long lv && n >= 0) return lv;
            var m = (decimal)D(a[0]);
            decimal f = (decimal)Math.Pow(10, Math.Abs(n));
            decimal r = n >= 0
                ? (trunc ? Math.Truncate(m * f) / f : Math.Round(m, Math.Min(n, 28), MidpointRounding.AwayFromZero))
                : (trunc ? Math.Truncate(m / f) * f : Math.Round(m / f, MidpointRounding.AwayFromZero) * f);
            return (double)r;
        });
        F(c, "isnumeric", a => IsNull(a[0]) ? 0 : a[0] is long or double ? 1 : double.TryParse(S(a[0]), NumberStyles.Float | NumberStyles.AllowThousands, Inv, out _) ? 1 : 0);
        F(c, "format", a =>
        {
            if (IsNull(a[0]) || IsNull(a[1])) return null;
            var culture = a.Length > 2 && !IsNull(a[2]) ? CultureInfo.GetCultureInfo(S(a[2])) : Inv;
            var fmt = S(a[1]);
            if (a[0] is string str && Values.ParseDate(str, s.DateFormat) is DateTime dt && str.Length >= 10) return dt.ToString(fmt, culture);
            if (a[0] is long lv) return lv.ToString(fmt, culture);
            return ((decimal)D(a[0])).ToString(fmt, culture);
        });
        // Only MD5, SHA1 and the two SHA2 names pass; SQL Server also accepts MD2, MD4 and SHA,
        // which throw here.
        F(c, "hashbytes", a =>
        {
            if (IsNull(a[1])) return null;
            byte[] data = a[1] is byte[] b ? b : Bytes(S(a[1]));
            return S(a[0]).ToUpperInvariant() switch
            {
                "MD5" => MD5.HashData(data),
                "SHA1" => SHA1.HashData(data),
                "SHA2_256" => SHA256.HashData(data),
                "SHA2_512" => SHA512.HashData(data),
                var x => throw new SqlError(8119, $"Algorithm '{x}' is not supported by HASHBYTES in the stand-in.")
            };
        });
        F(c, "scope_identity", a => s.LastIdentity < 0 ? null : s.LastIdentity);
        F(c, "ident_current", a => SqlIdentCurrent(s, S(a[0])));
        F(c, "db_name", a => a.Length == 0 || IsNull(a[0]) ? s.CurrentDb : s.Server.SyncDatabases().FirstOrDefault(d => d.Id == L(a[0]))?.Name);
        F(c, "db_id", a => a.Length == 0 || IsNull(a[0]) ? s.Server.Find(s.CurrentDb)?.Id : s.Server.Find(S(a[0]))?.Id);
        F(c, "object_id", a => IsNull(a[0]) ? null : ObjectId(s, S(a[0]), a.Length > 1 ? S(a[1]) : null));
        F(c, "col_length", a => IsNull(a[0]) || IsNull(a[1]) ? null : ColLength(s, S(a[0]), S(a[1])));
        F(c, "serverproperty", a => ServerProperty(s, S(a[0])));
        F(c, "suser_sname", a => s.LoginName);
        F(c, "suser_name", a => s.LoginName);
        F(c, "system_user", a => s.LoginName);
        // Both always give dbo and ignore any id argument, unlike SQL Server.
        F(c, "user_name", a => "dbo");
        F(c, "schema_name", a => "dbo");
        F(c, "host_name", a => s.Host);
        F(c, "app_name", a => s.App);
        // Role and group checks always say 1 here, whereas SQL Server answers 0 or NULL when the
        // login is not a member.
        F(c, "is_srvrolemember", a => 1);
        F(c, "is_member", a => 1);
        F(c, "error_message", a => s.LastCaught?.Message);
        F(c, "error_number", a => s.LastCaught?.Number);
        F(c, "error_severity", a => s.LastCaught == null ? null : (object)(long)s.LastCaught.Class);
        F(c, "error_state", a => s.LastCaught == null ? null : (object)(long)s.LastCaught.State);
    }

    static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Text.RegularExpressions.Regex> likeCache = new();

    /// <summary>T-SQL LIKE: % _ [abc] [a-z] [^a], case-insensitive, optional ESCAPE character.</summary>
    static System.Text.RegularExpressions.Regex Like(string pattern, string escape) => likeCache.GetOrAdd(pattern + "\0" + escape, _ =>
    {
        var sb = new StringBuilder("^");
        char esc = string.IsNullOrEmpty(escape) ? '\0' : escape[0];
        for (int i = 0; i < pattern.Length; i++)
        {
            char ch = pattern[i];
            if (ch == esc && i + 1 < pattern.Length) { sb.Append(System.Text.RegularExpressions.Regex.Escape(pattern[++i].ToString())); continue; }
            if (ch == '%') sb.Append(".*");
            else if (ch == '_') sb.Append('.');
            else if (ch == '[')
            {
                int close = pattern.IndexOf(']', i + 2);
                if (close < 0) { sb.Append("\\["); continue; }
                var inner = pattern.Substring(i + 1, close - i - 1);
                bool neg = inner.StartsWith("^");
                if (neg) inner = inner.Substring(1);
                sb.Append('[').Append(neg ? "^" : "").Append(inner.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                i = close;
            }
            else sb.Append(System.Text.RegularExpressions.Regex.Escape(ch.ToString()));
        }
        sb.Append('$');
        return new System.Text.RegularExpressions.Regex(sb.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
    });

    public static byte[] Bytes(string x) => Values.InCp1252(x) ? Values.Cp1252.GetBytes(x) : Encoding.Unicode.GetBytes(x);

    static object ServerProperty(Session s, string p) => (p ?? "").ToLowerInvariant() switch
    {
        "productversion" => Server.Version,
        "productlevel" => "RTM",
        "edition" => "SQLite stand-in",
        "engineedition" => 2L,
        "servername" => Environment.MachineName,
        "machinename" => Environment.MachineName,
        "instancename" => null,
        "collation" => "SQL_Latin1_General_CP1_CI_AS",
        "isintegratedsecurityonly" => 0L,
        "instancedefaultdatapath" => s.Server.DataDir + Path.DirectorySeparatorChar,
        "instancedefaultlogpath" => s.Server.DataDir + Path.DirectorySeparatorChar,
        "instancedefaultbackuppath" => s.Server.BackupDir + Path.DirectorySeparatorChar,
        _ => null
    };

    static (string db, string name) SplitName(Session s, string full)
    {
        var parts = full.Split('.').Select(x => x.Trim().Trim('[', ']', '"')).ToArray();
        string name = parts[^1];
        string db = parts.Length >= 3 ? parts[^3] : null;
        if (db != null && (db.Equals(s.CurrentDb, StringComparison.OrdinalIgnoreCase) || db == "")) db = null;
        return (db, name);
    }

    static object Scalar(Session s, string sql, params (string, object)[] ps)
    {
        using var cmd = s.Conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        var r = cmd.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    public static object ObjectId(Session s, string full, string type)
    {
        var (db, name) = SplitName(s, full);
        // A name in any database other than the current one or tempdb gives NULL here, where SQL
        // Server would look it up in that database.
        if (db != null && !db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return null;
        string master = db != null || name.StartsWith("#") ? "temp.sqlite_master" : "sqlite_master";
        string types = (type ?? "").Trim().ToUpperInvariant() switch
        {
            "U" => "'table'",
            "V" => "'view'",
            "" => "'table','view'",
            _ => "'none'"
        };
        var id = Scalar(s, $"SELECT rowid FROM {master} WHERE name = @n COLLATE NOCASE AND type IN ({types}) AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\'", ("@n", name));
        if (id == null && !master.StartsWith("temp"))
        {
            // a named constraint (PK_, FK_, DF_, ...)
            var t = (type ?? "").Trim().ToUpperInvariant();
            var c = SysViews.Constraints(s).FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase) && (t == "" || t == x.Type));
            return c?.Id;
        }
        return id == null ? null : (object)(Convert.ToInt64(id) + (master.StartsWith("temp") ? -1000000 : 1000));
    }

    static object ColLength(Session s, string table, string column)
    {
        var (db, name) = SplitName(s, table);
        if (db != null) return null;
        using var cmd = s.Conn.CreateCommand();
        cmd.CommandText = "SELECT name, type FROM pragma_table_info(@t)";
        cmd.Parameters.AddWithValue("@t", name);
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            if (!string.Equals(r.GetString(0), column, StringComparison.OrdinalIgnoreCase)) continue;
            var decl = r.GetString(1);
            return ByteLength(decl);
        }
        return null;
    }

    public static long ByteLength(string decl)
    {
        var c = Values.FromDecl(decl);
        if (c == null) return 8;
        bool unicode = decl.TrimStart('[').StartsWith("n", StringComparison.OrdinalIgnoreCase);
        return c.Type switch
        {
            ColType.Int => 4, ColType.BigInt => 8, ColType.SmallInt => 2, ColType.TinyInt => 1, ColType.Bit => 1,
            ColType.Decimal => TdsWriter.DecimalSize(c.Precision), ColType.Float => 8, ColType.Real => 4, ColType.DateTime => 8,
            ColType.DateTime2 => 8, ColType.Date => 3, ColType.Time => 5, ColType.Guid => 16,
            ColType.NVarChar => c.Length < 0 ? -1 : c.Length * (unicode ? 2 : 1),
            ColType.VarBinary => c.Length < 0 ? -1 : c.Length,
            _ => 8
        };
    }

    static object SqlIdentCurrent(Session s, string table)
    {
        var (_, name) = SplitName(s, table);
        try { return Scalar(s, "SELECT seq FROM sqlite_sequence WHERE name = @n COLLATE NOCASE", ("@n", name)); }
        catch (SqliteException) { return null; }
    }

    /// <summary>
    /// Microsecond and nanosecond are not known here and raise error 155, although SQL Server's
    /// DATEADD, DATEDIFF and DATEPART accept them.
    /// </summary>
    static string Part(object p) => (S(p) ?? "").ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "year",
        "quarter" or "qq" or "q" => "quarter",
        "month" or "mm" or "m" => "month",
        "dayofyear" or "dy" or "y" => "dayofyear",
        "day" or "dd" or "d" => "day",
        "week" or "wk" or "ww" => "week",
        "weekday" or "dw" or "w" => "weekday",
        "hour" or "hh" => "hour",
        "minute" or "mi" or "n" => "minute",
        "second" or "ss" or "s" => "second",
        "millisecond" or "ms" => "millisecond",
        "iso_week" or "isowk" or "isoww" => "iso_week",
        var x => throw new SqlError(155, $"'{x}' is not a recognized datepart option.")
    };

    static object DateAdd(Session s, object[] a)
    {
        var d = Dt(s, a[2]); if (d == null || IsNull(a[1])) return null;
        double n = D(a[1]); int i = (int)n;
        DateTime r = Part(a[0]) switch
        {
            "year" => d.Value.AddYears(i), "quarter" => d.Value.AddMonths(3 * i), "month" => d.Value.AddMonths(i),
            "day" or "dayofyear" or "weekday" => d.Value.AddDays(i), "week" => d.Value.AddDays(7 * i),
            "hour" => d.Value.AddHours(i), "minute" => d.Value.AddMinutes(i), "second" => d.Value.AddSeconds(i),
            "millisecond" => d.Value.AddMilliseconds(i), var x => throw new SqlError(155, $"'{x}' is not a recognized dateadd option.")
        };
        return Values.FormatDate(r);
    }

    static object DateDiff(Session s, object[] a)
    {
        var x = Dt(s, a[1]); var y = Dt(s, a[2]);
        if (x == null || y == null) return null;
        DateTime p = x.Value, q = y.Value;
        return Part(a[0]) switch
        {
            "year" => (long)(q.Year - p.Year),
            "quarter" => (long)((q.Year - p.Year) * 4 + (q.Month - 1) / 3 - (p.Month - 1) / 3),
            "month" => (long)((q.Year - p.Year) * 12 + q.Month - p.Month),
            "day" or "dayofyear" or "weekday" => (long)(q.Date - p.Date).TotalDays,
            "week" => (long)((q.Date.AddDays(-(int)q.DayOfWeek) - p.Date.AddDays(-(int)p.DayOfWeek)).TotalDays / 7),
            "hour" => (long)((q.Date - p.Date).TotalHours + q.Hour - p.Hour),
            "minute" => (long)(new DateTime(q.Year, q.Month, q.Day, q.Hour, q.Minute, 0) - new DateTime(p.Year, p.Month, p.Day, p.Hour, p.Minute, 0)).TotalMinutes,
            "second" => (long)(new DateTime(q.Year, q.Month, q.Day, q.Hour, q.Minute, q.Second) - new DateTime(p.Year, p.Month, p.Day, p.Hour, p.Minute, p.Second)).TotalSeconds,
            "millisecond" => (long)(q - p).TotalMilliseconds,
            var z => throw new SqlError(155, $"'{z}' is not a recognized datediff option.")
        };
    }

    static object DatePart(Session s, object[] a)
    {
        var d = Dt(s, a[1]); if (d == null) return null;
        var v = d.Value;
        // Weekday and week count from Sunday whatever SET DATEFIRST says, unlike SQL Server, where
        // both follow that setting.
        return Part(a[0]) switch
        {
            "year" => v.Year, "quarter" => (v.Month - 1) / 3 + 1, "month" => v.Month, "dayofyear" => v.DayOfYear, "day" => v.Day,
            "week" => Inv.Calendar.GetWeekOfYear(v, CalendarWeekRule.FirstDay, DayOfWeek.Sunday), "weekday" => (int)v.DayOfWeek + 1,
            "hour" => v.Hour, "minute" => v.Minute, "second" => v.Second, "millisecond" => v.Millisecond, "iso_week" => ISOWeek.GetWeekOfYear(v),
            _ => (object)null
        };
    }

    /// <summary>CAST/CONVERT: the value as the target type stores it (with CONVERT's date and binary styles).</summary>
    static object Convert_(Session s, object[] a, bool tryOnly)
    {
        string type = S(a[0]).Replace("(max)", "(-1)");
        object v = a[1];
        int style = a.Length > 2 && !IsNull(a[2]) ? (int)L(a[2]) : 0;
        if (IsNull(v)) return null;
        var col = Values.FromDecl(type);
        if (col == null) throw new SqlError(243, $"Type {type} is not a defined system type.");
        try
        {
            switch (col.Type)
            {
                case ColType.NVarChar:
                {
                    string r;
                    if (v is byte[] b)
                        r = style == 1 ? "0x" + Convert.ToHexString(b) : style == 2 ? Convert.ToHexString(b) : type.StartsWith("n") ? Encoding.Unicode.GetString(b) : Values.Cp1252.GetString(b);
                    else if (v is string str && style != 0 && str.Length >= 10 && Values.ParseDate(str, s.DateFormat) is DateTime dt) r = DateStyle(dt, style);
                    else if (v is double dd) r = dd.ToString(style == 0 ? "0.############" : "R", Inv);
                    else r = S(v);
                    int len = col.Length == 1 && !type.Contains('(') ? 30 : col.Length;
                    if (len > 0 && r.Length > len) r = r.Substring(0, len);
                    return r;
                }
                case ColType.DateTime: case ColType.DateTime2: case ColType.Date:
                {
                    DateTime? d;
                    if (v is string str)
                    {
                        d = style switch
                        {
                            103 or 104 or 105 or 3 or 4 or 5 => Values.ParseDate(str, "dmy"),
                            101 or 110 or 1 or 10 => Values.ParseDate(str, "mdy"),
                            111 or 112 or 11 or 12 or 120 or 121 or 126 => Values.ParseDate(str, "ymd"),
                            _ => Values.ParseDate(str, s.DateFormat)
                        };
                        if (d == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                    }
                    else d = Tds.BaseDate.AddDays(D(v));
                    return Values.FormatDate(col.Type == ColType.Date ? d.Value.Date : d.Value);
                }
                // TIME returns the value's text unparsed and unchecked, where SQL Server converts
                // it or fails.
                case ColType.Time: return S(v);
                case ColType.VarBinary:
                    if (v is string hs && style is 1 or 2) return Convert.FromHexString(hs.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? hs.Substring(2) : hs);
                    if (v is string bs) return type.StartsWith("n") || !Values.InCp1252(bs) ? Encoding.Unicode.GetBytes(bs) : Values.Cp1252.GetBytes(bs);
                    return v is byte[] ? v : BitConverter.GetBytes(L(v));
                case ColType.Guid: return Guid.Parse(S(v)).ToString("D").ToUpperInvariant();
                case ColType.Bit: return (bool)Values.Coerce(v, col) ? 1L : 0L;
                case ColType.Float: case ColType.Real: return D(v);
                // The decimal result is handed back as a double, so it is not the exact decimal
                // SQL Server returns.
                case ColType.Decimal: return (double)Math.Round(v is string ds ? decimal.Parse(ds.Trim(), NumberStyles.Float, Inv) : (decimal)D(v), col.Scale, MidpointRounding.AwayFromZero);
                default:
                    if (v is string si && !long.TryParse(si.Trim(), NumberStyles.Integer, Inv, out _))
                    {
                        if (double.TryParse(si.Trim(), NumberStyles.Float, Inv, out var dv) && si.Contains('.')) throw new SqlError(245, $"Conversion failed when converting the varchar value '{si}' to data type {col.Type.ToString().ToLowerInvariant()}.");
                        throw new SqlError(245, $"Conversion failed when converting the varchar value '{si}' to data type {col.Type.ToString().ToLowerInvariant()}.");
                    }
                    // Integer targets come back as a long with no range check, so 300 as TINYINT
                    // stays 300 where SQL Server raises an arithmetic overflow.
                    return v is double d2 ? (long)Math.Truncate(d2) : L(v);
            }
        }
        catch (Exception) when (tryOnly) { return null; }
        catch (SqlError) { throw; }
        catch (Exception e) { throw new SqlError(245, $"Conversion failed when converting '{S(v)}' to {type}: {e.Message}"); }
    }

    static string DateStyle(DateTime d, int style) => style switch
    {
        1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv),
        3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
        4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
        5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
        8 or 108 => d.ToString("HH:mm:ss", Inv),
        10 => d.ToString("MM-dd-yy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv),
        11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
        12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv),
        20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
        21 or 121 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
        23 => d.ToString("yyyy-MM-dd", Inv),
        126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
        _ => d.ToString("MMM d yyyy h:mmtt", Inv)
    };
}
