// SQL Server stand-in: RPC requests (sp_executesql with typed parameters, output parameters) and bulk load (SqlBulkCopy).
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads TDS type infos and values of RPC parameters and bulk rows.</summary>
public sealed class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] b, int pos) { this.b = b; Pos = pos; }
    public bool More => Pos < b.Length;
    public byte Byte() => b[Pos++];
    public ushort UShort() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
    public uint UInt() { var v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
    public long Long() { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
    public string BVarChar() { int n = Byte(); var s = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return s; }
    public string UsVarChar() { int n = UShort(); var s = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return s; }

    public sealed class TypeInfo { public byte Type; public int MaxLen; public byte Prec, Scale; public bool Plp; public bool Unicode; public bool Text; }

    public TypeInfo ReadTypeInfo()
    {
        var ti = new TypeInfo { Type = Byte() };
        switch (ti.Type)
        {
            case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x3D: case 0x3A: case 0x3C: case 0x7A: case 0x28: break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: ti.MaxLen = Byte(); break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F: ti.MaxLen = Byte(); ti.Prec = Byte(); ti.Scale = Byte(); break;
            case 0x29: case 0x2A: case 0x2B: ti.Scale = Byte(); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                ti.MaxLen = UShort(); Bytes(5); ti.Plp = ti.MaxLen == 0xFFFF; ti.Unicode = ti.Type == 0xE7 || ti.Type == 0xEF; break;
            case 0xA5: case 0xAD: ti.MaxLen = UShort(); ti.Plp = ti.MaxLen == 0xFFFF; break;
            case 0x23: case 0x63: ti.MaxLen = Int(); Bytes(5); ti.Text = true; ti.Unicode = ti.Type == 0x63; break;
            case 0x22: ti.MaxLen = Int(); ti.Text = true; break;
            // The XML schema collection names are read and dropped, so typed XML is not checked
            // against a schema here as SQL Server would check it.
            case 0xF1: { byte schema = Byte(); if (schema != 0) { BVarChar(); BVarChar(); UsVarChar(); } ti.Plp = true; ti.Unicode = true; break; }
            default: throw new SqlError(8016, $"The stand-in does not support TDS parameter type 0x{ti.Type:X2}.");
        }
        return ti;
    }

    /// <summary>A value of the type as a CLR value (null for NULL).</summary>
    public object ReadValue(TypeInfo ti, bool bulk = false)
    {
        switch (ti.Type)
        {
            case 0x1F: return null;
            case 0x30: return (long)Byte();
            case 0x32: return Byte() != 0;
            case 0x34: return (long)(short)UShort();
            case 0x38: return (long)Int();
            case 0x7F: return Long();
            case 0x3B: { var v = BitConverter.ToSingle(b, Pos); Pos += 4; return (double)v; }
            case 0x3E: { var v = BitConverter.ToDouble(b, Pos); Pos += 8; return v; }
            case 0x3D: return DateTimeValue(8);
            case 0x3A: return DateTimeValue(4);
            case 0x3C: return MoneyValue(8);
            case 0x7A: return MoneyValue(4);
        }
        if (ti.Plp) return Plp(ti);
        if (ti.Text)
        {
            if (bulk)
            {
                int tp = Byte(); if (tp == 0) return null;
                Bytes(tp); Bytes(8);
            }
            int len = Int();
            if (len == -1) return null;
            var data = Bytes(len);
            return ti.Type == 0x22 ? data : ti.Unicode ? Encoding.Unicode.GetString(data) : Values.Cp1252.GetString(data);
        }
        switch (ti.Type)
        {
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                int len = UShort();
                if (len == 0xFFFF) return null;
                var data = Bytes(len);
                if (ti.Type == 0xA5 || ti.Type == 0xAD) return data;
                return ti.Unicode ? Encoding.Unicode.GetString(data) : Values.Cp1252.GetString(data);
            }
        }
        int n = Byte();
        if (n == 0) return null;
        switch (ti.Type)
        {
            case 0x26: return n == 1 ? (long)Byte() : n == 2 ? (long)(short)UShort() : n == 4 ? (long)Int() : Long();
            case 0x68: return Byte() != 0;
            case 0x6D: if (n == 4) { var f = BitConverter.ToSingle(b, Pos); Pos += 4; return (double)f; } else { var d = BitConverter.ToDouble(b, Pos); Pos += 8; return d; }
            case 0x6E: return MoneyValue(n);
            case 0x6F: return DateTimeValue(n);
            case 0x24: return new Guid(Bytes(16));
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                byte sign = Byte();
                var mag = Bytes(n - 1);
                var big = new System.Numerics.BigInteger(mag, isUnsigned: true, isBigEndian: false);
                // The magnitude can hold up to 38 digits, but System.Decimal overflows above about
                // 7.9e28, so a numeric(38) value beyond that throws OverflowException here, while
                // SQL Server accepts it.
                decimal v = (decimal)big;
                for (int i = 0; i < ti.Scale; i++) v /= 10;
                return sign == 0 ? -v : v;
            }
            case 0x28: return DateOnly3();
            case 0x29: return new TimeSpan(TimeTicks(n, ti.Scale));
            case 0x2A: { int tl = n - 3; long ticks = TimeTicks(tl, ti.Scale); return DateOnly3().AddTicks(ticks); }
            case 0x2B: { int tl = n - 5; long ticks = TimeTicks(tl, ti.Scale); var d = DateOnly3().AddTicks(ticks); short off = (short)UShort(); return d.AddMinutes(off); }
        }
        throw new SqlError(8016, $"The stand-in does not support TDS parameter type 0x{ti.Type:X2}.");
    }

    DateTime DateOnly3() { int days = b[Pos] | (b[Pos + 1] << 8) | (b[Pos + 2] << 16); Pos += 3; return DateTime.MinValue.AddDays(days); }

    long TimeTicks(int len, int scale)
    {
        long v = 0;
        for (int i = 0; i < len; i++) v |= (long)b[Pos + i] << (8 * i);
        Pos += len;
        for (int i = scale; i < 7; i++) v *= 10;
        return v;
    }

    DateTime DateTimeValue(int n)
    {
        if (n == 4) { int days = UShort(); int mins = UShort(); return Tds.BaseDate.AddDays(days).AddMinutes(mins); }
        int d = Int(); uint t = UInt();
        return Tds.BaseDate.AddDays(d).AddTicks((long)Math.Round(t * (TimeSpan.TicksPerMillisecond * 10.0 / 3.0)));
    }

    decimal MoneyValue(int n)
    {
        long v = n == 4 ? Int() : ((long)Int() << 32) | UInt();
        return v / 10000m;
    }

    object Plp(TypeInfo ti)
    {
        ulong total = (ulong)Long();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int len = Int();
            if (len == 0) break;
            ms.Write(b, Pos, len); Pos += len;
        }
        var data = ms.ToArray();
        if (ti.Type == 0xA5) return data;
        return ti.Unicode ? Encoding.Unicode.GetString(data) : Values.Cp1252.GetString(data);
    }

    public static ColumnInfo ColumnOf(TypeInfo ti)
    {
        var c = new ColumnInfo();
        switch (ti.Type)
        {
            case 0x30: c.Type = ColType.TinyInt; break;
            case 0x34: c.Type = ColType.SmallInt; break;
            case 0x38: c.Type = ColType.Int; break;
            case 0x7F: c.Type = ColType.BigInt; break;
            case 0x26: c.Type = ti.MaxLen == 8 ? ColType.BigInt : ti.MaxLen == 2 ? ColType.SmallInt : ti.MaxLen == 1 ? ColType.TinyInt : ColType.Int; break;
            case 0x32: case 0x68: c.Type = ColType.Bit; break;
            case 0x3B: c.Type = ColType.Real; break;
            case 0x3E: c.Type = ColType.Float; break;
            case 0x6D: c.Type = ti.MaxLen == 4 ? ColType.Real : ColType.Float; break;
            case 0x3C: case 0x7A: case 0x6E: c.Type = ColType.Decimal; c.Precision = 19; c.Scale = 4; break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F: c.Type = ColType.Decimal; c.Precision = ti.Prec; c.Scale = ti.Scale; break;
            case 0x3D: case 0x3A: case 0x6F: c.Type = ColType.DateTime; break;
            case 0x28: c.Type = ColType.Date; break;
            case 0x29: c.Type = ColType.Time; break;
            case 0x2A: case 0x2B: c.Type = ColType.DateTime2; break;
            case 0x24: c.Type = ColType.Guid; break;
            case 0xA5: case 0xAD: case 0x22: c.Type = ColType.VarBinary; c.Length = ti.Plp || ti.Text ? -1 : ti.MaxLen; break;
            default: c.Type = ColType.NVarChar; c.Length = ti.Plp || ti.Text ? -1 : (ti.Unicode ? ti.MaxLen / 2 : ti.MaxLen); break;
        }
        return c;
    }
}

public sealed partial class Session
{
    void Rpc(byte[] msg)
    {
        inRpc = true;
        donePending = false;
        var r = new TdsReader(msg, SkipAllHeaders(msg));
        while (r.More)
        {
            string proc;
            int nameLen = r.UShort();
            if (nameLen == 0xFFFF)
            {
                int id = r.UShort();
                // Only these five procedure IDs get their names; the cursor procedures (1 to 9)
                // and sp_prepexecrpc (14) become a placeholder name, where SQL Server runs them.
                proc = id switch { 10 => "sp_executesql", 12 => "sp_execute", 13 => "sp_prepexec", 11 => "sp_prepare", 15 => "sp_unprepare", _ => "proc#" + id };
            }
            else { proc = Encoding.Unicode.GetString(r.Bytes(nameLen * 2)); }
            // The option flags, such as WithRecompile and NoMetaData, are read and ignored, unlike
            // SQL Server, which acts on them.
            r.UShort(); // option flags
            var ps = new List<(string name, bool output, TdsReader.TypeInfo ti, object value)>();
            while (r.More)
            {
                byte peek = msg[r.Pos];
                if (peek == 0x80 || peek == 0xFF || peek == 0xFE) { r.Pos++; break; }
                string pname = r.BVarChar();
                byte status = r.Byte();
                var ti = r.ReadTypeInfo();
                object v;
                try { v = r.ReadValue(ti); }
                catch (IndexOutOfRangeException) { throw; }
                ps.Add((pname, (status & 1) != 0, ti, v));
            }
            RunRpc(proc, ps);
        }
        FinishRequest(Tds.DoneProc);
    }

    readonly Dictionary<int, (string decl, string sql)> prepared = new();
    int nextPrepared = 1;

    void RunRpc(string proc, List<(string name, bool output, TdsReader.TypeInfo ti, object value)> ps)
    {
        var scope = new Scope { InRpc = true };
        int status = 0;
        var outputs = new List<(int ordinal, string name, Variable v)>();
        try
        {
            string name = proc.Split('.').Last().Trim('[', ']').ToLowerInvariant();
            if (name is "sp_executesql" or "sp_prepexec" or "sp_prepare" or "sp_execute" or "sp_unprepare")
            {
                string sql, decl;
                int first;
                if (name == "sp_execute" || name == "sp_unprepare")
                {
                    int h = Convert.ToInt32(ps.Count > 0 ? ps[0].value : 0);
                    if (!prepared.TryGetValue(h, out var pr)) throw new SqlError(8179, $"Could not find prepared statement with handle {h}.");
                    if (name == "sp_unprepare") { prepared.Remove(h); sql = null; decl = null; first = 0; }
                    else { (decl, sql) = pr; first = 1; }
                }
                else if (name == "sp_executesql")
                {
                    sql = Convert.ToString(ps.Count > 0 ? ps[0].value : "") ?? "";
                    decl = ps.Count > 1 ? Convert.ToString(ps[1].value) : null;
                    first = 2;
                }
                else
                {
                    // sp_prepexec / sp_prepare: @handle OUTPUT, @params, @stmt, values...
                    decl = ps.Count > 1 ? Convert.ToString(ps[1].value) : null;
                    sql = Convert.ToString(ps.Count > 2 ? ps[2].value : "") ?? "";
                    int h = nextPrepared++;
                    prepared[h] = (decl, sql);
                    outputs.Add((0, ps[0].name, new Variable { Value = (long)h, Type = new ColumnInfo { Type = ColType.Int } }));
                    first = name == "sp_prepare" ? ps.Count : 3;
                }
                if (sql != null && (name != "sp_prepare"))
                {
                    var declared = DeclareParams(decl, scope);
                    for (int i = first; i < ps.Count; i++)
                    {
                        var p = ps[i];
                        string pname = string.IsNullOrEmpty(p.name) ? (i - first < declared.Count ? declared[i - first] : null) : p.name;
                        if (pname == null) throw new SqlError(8144, "Procedure or function has too many arguments specified.");
                        if (!scope.Vars.TryGetValue(pname, out var v)) throw new SqlError(8145, $"{pname} is not a parameter for procedure {name}.");
                        v.Value = ToVarType(Values.ToStorage(p.value), v.Type);
                        if (p.output) outputs.Add((i, pname, v));
                    }
                    RunText(sql, scope, true);
                }
            }
            else
            {
                // a procedure called by name: its arguments are the RPC parameters
                var args = new List<ProcArg>();
                int k = 0;
                foreach (var p in ps)
                {
                    var vn = "@__rpc" + k++;
                    scope.Vars[vn] = new Variable { Value = Values.ToStorage(p.value), Type = TdsReader.ColumnOf(p.ti) };
                    args.Add(new ProcArg { Name = string.IsNullOrEmpty(p.name) ? null : p.name, Expr = new List<Token> { new Token(TokKind.Variable, vn) } });
                }
                try { status = CallProc(name, args, scope); }
                catch (SqlError e) { LastError = e.Number; SendError(e); status = 0; }
                catch (Microsoft.Data.Sqlite.SqliteException e) { SendError(Errors.FromSqlite(e)); }
            }
        }
        catch (SqlError e) { SendError(e); }
        Flush();
        W.Byte(Tds.ReturnStatus); W.Int(status);
        foreach (var (ordinal, pname, v) in outputs)
        {
            var col = v.Type.Clone();
            W.Byte(Tds.ReturnValue); W.UShort(ordinal); W.BVarChar(pname); W.Byte(1); W.Int(0); W.UShort(0x09);
            if (col.Type == ColType.NVarChar && col.Length > 4000) col.Length = -1;
            W.TypeInfo(col);
            W.Value(col, Values.Coerce(v.Value, col));
        }
    }
}
