// SQL Server stand-in: conversions between client values, SQLite storage values and the column types sent back.
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

public static class Values
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex StoredDate = new(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d{1,7})?)?$", RegexOptions.Compiled);

    /// <summary>The code page of the server collation (SQL_Latin1_General_CP1): varchar text as bytes.</summary>
    public static readonly System.Text.Encoding Cp1252 = GetCp1252();

    static System.Text.Encoding GetCp1252()
    {
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        return System.Text.Encoding.GetEncoding(1252, System.Text.EncoderFallback.ExceptionFallback, System.Text.DecoderFallback.ReplacementFallback);
    }

    public static bool InCp1252(string s)
    {
        try { Cp1252.GetBytes(s); return true; } catch (System.Text.EncoderFallbackException) { return false; }
    }

    public static string FormatDate(DateTime d) => d.ToString(DateFormat, Inv);

    /// <summary>A client value as SQLite stores it: long, double, string, byte[] or null.</summary>
    public static object ToStorage(object v)
    {
        switch (v)
        {
            case null: return null;
            case DBNull: return null;
            case bool b: return b ? 1L : 0L;
            case byte or short or int or long or sbyte or ushort or uint: return Convert.ToInt64(v);
            case ulong ul: return (long)ul;
            case decimal m: return m == Math.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
            case float f: return (double)f;
            case double: return v;
            case DateTime dt: return FormatDate(dt);
            case DateTimeOffset dto: return FormatDate(dto.DateTime);
            case TimeSpan ts: return ts.ToString("hh\\:mm\\:ss\\.fffffff", Inv);
            case Guid g: return g.ToString("D").ToUpperInvariant();
            case byte[]: return v;
            case string: return v;
            default: return Convert.ToString(v, Inv);
        }
    }

    /// <summary>The column type that a declared (T-SQL) type names, or null when there is none.</summary>
    public static ColumnInfo FromDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        var m = Regex.Match(decl.Trim().ToLowerInvariant(), @"^\[?([a-z0-9_ ]+?)\]?\s*(\(\s*(-?\d+|max)\s*(,\s*(\d+))?\s*\))?(\s|$)");
        if (!m.Success) return null;
        string name = m.Groups[1].Value.Trim();
        int a = -2, b = 0;
        if (m.Groups[3].Success) a = m.Groups[3].Value == "max" ? -1 : int.Parse(m.Groups[3].Value);
        if (m.Groups[5].Success) b = int.Parse(m.Groups[5].Value);
        var c = new ColumnInfo();
        switch (name)
        {
            // Unlike SQL Server, which rejects unknown type names, this stub also accepts integer,
            // boolean, double and blob and maps them to column types.
            case "int": case "integer": c.Type = ColType.Int; break;
            case "bigint": c.Type = ColType.BigInt; break;
            case "smallint": c.Type = ColType.SmallInt; break;
            case "tinyint": c.Type = ColType.TinyInt; break;
            case "bit": case "boolean": c.Type = ColType.Bit; break;
            // A precision above 38 is cut to 38 here, where SQL Server raises an error; a scale
            // larger than the precision is not checked.
            case "decimal": case "numeric": c.Type = ColType.Decimal; c.Precision = (byte)(a > 0 ? Math.Min(a, 38) : 18); c.Scale = (byte)(a > 0 ? b : 0); break;
            case "money": c.Type = ColType.Decimal; c.Precision = 19; c.Scale = 4; break;
            case "smallmoney": c.Type = ColType.Decimal; c.Precision = 10; c.Scale = 4; break;
            case "float": case "double": case "double precision": c.Type = ColType.Float; break;
            case "real": c.Type = ColType.Real; break;
            // smalldatetime is treated as plain datetime, without the rounding to the minute that
            // SQL Server applies.
            case "datetime": case "smalldatetime": c.Type = ColType.DateTime; break;
            // datetimeoffset becomes datetime2, so the offset is lost; ToStorage likewise drops
            // it.
            case "datetime2": case "datetimeoffset": c.Type = ColType.DateTime2; break;
            case "date": c.Type = ColType.Date; break;
            case "time": c.Type = ColType.Time; break;
            case "uniqueidentifier": c.Type = ColType.Guid; break;
            case "char": case "varchar": case "nchar": case "nvarchar": case "sysname": case "character varying": case "character":
                // char, varchar, nchar and nvarchar all come back as nvarchar, and char(n) values
                // are not padded with spaces as SQL Server pads them.
                c.Type = ColType.NVarChar; c.Length = a == -2 ? (name == "sysname" ? 128 : 1) : a; break;
            case "text": case "ntext": case "xml": c.Type = ColType.NVarChar; c.Length = -1; break;
            case "binary": case "varbinary": c.Type = ColType.VarBinary; c.Length = a == -2 ? 1 : a; break;
            case "image": case "blob": c.Type = ColType.VarBinary; c.Length = -1; break;
            case "timestamp": case "rowversion": c.Type = ColType.VarBinary; c.Length = 8; break;
            default: return null;
        }
        return c;
    }

    /// <summary>The column type of an expression column, from the values it holds.</summary>
    public static ColumnInfo Infer(List<object[]> rows, int col)
    {
        // SQL Server types an expression from the expression itself; here the type comes from the
        // returned values, so a column with no rows or only nulls comes out int.
        bool anyInt = false, anyReal = false, anyText = false, anyBlob = false, allDates = true, big = false;
        int maxLen = 0;
        foreach (var r in rows)
        {
            var v = r[col];
            switch (v)
            {
                case null: break;
                case long l: anyInt = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                case double: anyReal = true; break;
                case string s: anyText = true; maxLen = Math.Max(maxLen, s.Length); if (!StoredDate.IsMatch(s) || s.Length < 19) allDates = false; break;
                case byte[] b: anyBlob = true; maxLen = Math.Max(maxLen, b.Length); break;
            }
        }
        var c = new ColumnInfo();
        if (anyBlob && !anyText && !anyInt && !anyReal) { c.Type = ColType.VarBinary; c.Length = maxLen > 8000 ? -1 : 8000; }
        else if (anyText || anyBlob)
        {
            if (allDates && !anyInt && !anyReal && !anyBlob) c.Type = ColType.DateTime;
            else { c.Type = ColType.NVarChar; c.Length = maxLen > 4000 ? -1 : 4000; }
        }
        else if (anyReal) c.Type = ColType.Float;
        else c.Type = big ? ColType.BigInt : ColType.Int;
        return c;
    }

    /// <summary>Converts a stored value to the CLR value the column type sends.</summary>
    public static object Coerce(object v, ColumnInfo c)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (c.Type)
            {
                case ColType.Int: case ColType.BigInt: case ColType.SmallInt: case ColType.TinyInt:
                    // A string such as "1.7" is rounded to 2 here, while SQL Server fails to
                    // convert it to an integer type.
                    if (v is string si) { if (long.TryParse(si.Trim(), NumberStyles.Integer, Inv, out var li)) return li; return (long)Math.Round(double.Parse(si, Inv)); }
                    if (v is double di) return (long)Math.Truncate(di);
                    if (v is byte[]) throw Fail(v, c);
                    return Convert.ToInt64(v);
                case ColType.Bit:
                    if (v is string sb) { sb = sb.Trim(); if (sb.Equals("true", StringComparison.OrdinalIgnoreCase)) return true; if (sb.Equals("false", StringComparison.OrdinalIgnoreCase)) return false; return double.Parse(sb, Inv) != 0; }
                    return Convert.ToDouble(v) != 0;
                case ColType.Decimal:
                    if (v is string sd) return decimal.Parse(sd.Trim(), NumberStyles.Float, Inv);
                    if (v is double dd) return (decimal)dd;
                    return Convert.ToDecimal(v);
                case ColType.Float: case ColType.Real:
                    if (v is string sf) return double.Parse(sf.Trim(), NumberStyles.Float, Inv);
                    return Convert.ToDouble(v);
                case ColType.DateTime: case ColType.DateTime2: case ColType.Date:
                {
                    var d = v is string s ? ParseDate(s, "mdy") : v is double dbl ? Tds.BaseDate.AddDays(dbl) : v is long lg ? Tds.BaseDate.AddDays(lg) : (DateTime?)null;
                    if (d == null) throw Fail(v, c);
                    return c.Type == ColType.Date ? d.Value.Date : d.Value;
                }
                case ColType.Time:
                    if (v is string st) { if (TimeSpan.TryParse(st, Inv, out var ts)) return ts; var dt = ParseDate(st, "mdy"); if (dt != null) return dt.Value.TimeOfDay; }
                    throw Fail(v, c);
                case ColType.Guid:
                    if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                    return Guid.Parse(Convert.ToString(v, Inv).Trim());
                case ColType.NVarChar:
                    return v switch
                    {
                        string s => s,
                        double dv => dv.ToString("0.############", Inv),
                        byte[] bv => System.Text.Encoding.Unicode.GetString(bv),
                        _ => Convert.ToString(v, Inv)
                    };
                case ColType.VarBinary:
                    return v is byte[] ? v : v is string sv ? System.Text.Encoding.Unicode.GetBytes(sv) : BitConverter.GetBytes(Convert.ToInt64(v));
            }
        }
        catch (SqlError) { throw; }
        catch (Exception) { throw Fail(v, c); }
        return v;
    }

    /// <summary>
    /// The message leaves out the source type that SQL Server names and uses enum names such as
    /// guid, and unparsable dates get 245 instead of SQL Server's 241.
    /// </summary>
    static SqlError Fail(object v, ColumnInfo c) =>
        new SqlError(245, $"Conversion failed when converting the value '{Convert.ToString(v, Inv)}' to data type {c.Type.ToString().ToLowerInvariant()}.");

    static readonly string[] IsoFormats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
        "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFF", "yyyyMMdd HH:mm", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss"
    };

    /// <summary>Parses a date string as SQL Server does (ISO forms always; others by the DATEFORMAT order).</summary>
    public static DateTime? ParseDate(string s, string order)
    {
        s = s.Trim();
        if (DateTime.TryParseExact(s, IsoFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
        var m = Regex.Match(s, @"^(\d{1,4})[./-](\d{1,2})[./-](\d{1,4})(?:[ T]+(\d{1,2}):(\d{2})(?::(\d{2})(?:[.:](\d{1,7}))?)?)?$");
        if (m.Success)
        {
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value), c = int.Parse(m.Groups[3].Value);
            int y, mo, day;
            if (m.Groups[1].Value.Length == 4) { y = a; mo = b; day = c; }
            else
            {
                switch ((order ?? "mdy").ToLowerInvariant())
                {
                    case "dmy": day = a; mo = b; y = c; break;
                    case "ymd": y = a; mo = b; day = c; break;
                    case "ydm": y = a; day = b; mo = c; break;
                    case "myd": mo = a; y = b; day = c; break;
                    case "dym": day = a; y = b; mo = c; break;
                    default: mo = a; day = b; y = c; break;
                }
                if (y < 100) y += y < 50 ? 2000 : 1900;
            }
            try
            {
                var r = new DateTime(y, mo, day);
                if (m.Groups[4].Success)
                {
                    r = r.AddHours(int.Parse(m.Groups[4].Value)).AddMinutes(int.Parse(m.Groups[5].Value));
                    if (m.Groups[6].Success) r = r.AddSeconds(int.Parse(m.Groups[6].Value));
                    if (m.Groups[7].Success) r = r.AddTicks((long)(double.Parse("0." + m.Groups[7].Value, Inv) * TimeSpan.TicksPerSecond));
                }
                return r;
            }
            catch (ArgumentOutOfRangeException) { return null; }
        }
        if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
        return null;
    }
}
