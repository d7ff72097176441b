// SQL Server stand-in: SqlBulkCopy's INSERT BULK and bulk-load rows, sp_tablecollations; OLE automation is answered with an error.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public sealed partial class Session
{
    string bulkTable;

    /// <summary>INSERT BULK table (columns) WITH (...): the rows follow in a bulk-load message.</summary>
    bool InsertBulk(List<Token> t, Scope scope)
    {
        if (t.Count < 3 || !t[0].Is("INSERT") || !t[1].Is("BULK")) return false;
        var rw = new Rewriter(this, scope);
        // The WITH options are not read: rows go in as plain INSERTs, so SQLite triggers and
        // constraints apply and a null stays null, unlike SQL Server, which by default fires no
        // triggers, skips check constraints and gives nulls the column default.
        var names = rw.Names(t.Skip(2).ToList());
        bulkTable = names.First(x => x.IsName).Text;
        if (Scalar($"SELECT name FROM sqlite_master WHERE type = 'table' AND name = '{bulkTable.Replace("'", "''")}' COLLATE NOCASE") == null)
            throw new SqlError(208, $"Invalid object name '{bulkTable}'.");
        StatementDone(0, 0, false);
        return true;
    }

    void BulkLoad(byte[] msg)
    {
        inRpc = false;
        donePending = false;
        try
        {
            if (bulkTable == null) throw new SqlError(4804, "While reading current row from host, a premature end-of-message was encountered.");
            if (Program.Trace) Console.Error.WriteLine($"[{Spid}] bulk load {msg.Length} bytes: {Convert.ToHexString(msg, 0, Math.Min(msg.Length, 160))}");
            var r = new TdsReader(msg, 0);
            if (r.Byte() != Tds.ColMetadata) throw new SqlError(4804, "Bulk load data is not in the expected form.");
            int n = r.UShort();
            var cols = new List<(string name, TdsReader.TypeInfo ti)>();
            for (int i = 0; i < n; i++)
            {
                r.Int(); r.UShort();
                var ti = r.ReadTypeInfo();
                if (ti.Text) { int parts = r.Byte(); for (int p = 0; p < parts; p++) r.UsVarChar(); }
                cols.Add((r.BVarChar(), ti));
            }
            long count = 0;
            bool own = TranCount == 0;
            if (own) RawSql("BEGIN");
            try
            {
                using var cmd = Conn.CreateCommand();
                cmd.CommandText = $"INSERT INTO {Q(bulkTable)} ({string.Join(", ", cols.Select(c => Q(c.name)))}) VALUES ({string.Join(", ", cols.Select((c, i) => "@p" + i))})";
                var ps = cols.Select((c, i) => cmd.Parameters.Add(new SqliteParameter("@p" + i, DBNull.Value))).ToArray();
                while (r.More)
                {
                    byte tok = r.Byte();
                    if (tok == Tds.Row)
                    {
                        for (int i = 0; i < cols.Count; i++) ps[i].Value = Values.ToStorage(r.ReadValue(cols[i].ti, true)) ?? DBNull.Value;
                        cmd.ExecuteNonQuery();
                        count++;
                    }
                    else if (tok == Tds.Done || tok == Tds.DoneProc || tok == Tds.DoneInProc) break;
                    else throw new SqlError(4804, $"Bulk load token 0x{tok:X2} is not supported by the stand-in.");
                }
                if (own) RawSql("COMMIT");
            }
            catch { if (own) try { RawSql("ROLLBACK"); } catch { } throw; }
            RowCount = count;
            StatementDone(0, count, true);
        }
        catch (SqlError e) { SendError(e); }
        catch (SqliteException e) { SendError(Errors.FromSqlite(e)); }
        finally { bulkTable = null; }
        FinishRequest(Tds.Done);
    }

    void TableCollations(string table)
    {
        var name = table.Split('.').Last().Trim('[', ']', '"');
        var rs = new ResultSet();
        rs.Columns.Add(new ColumnInfo { Name = "colid", Type = ColType.Int });
        rs.Columns.Add(new ColumnInfo { Name = "name", Type = ColType.NVarChar, Length = 128 });
        rs.Columns.Add(new ColumnInfo { Name = "tds_collation_100", Type = ColType.VarBinary, Length = 5 });
        rs.Columns.Add(new ColumnInfo { Name = "collation_name", Type = ColType.NVarChar, Length = 128 });
        using (var cmd = Conn.CreateCommand())
        {
            cmd.CommandText = "SELECT cid, name, type FROM pragma_table_info(@t)";
            cmd.Parameters.AddWithValue("@t", name);
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                var info = Values.FromDecl(r.GetString(2));
                bool text = info != null && info.Type == ColType.NVarChar;
                // Every text column reports one fixed collation and the others null, where SQL
                // Server gives each column's own collation.
                rs.Rows.Add(new object[] { r.GetInt64(0) + 1, r.GetString(1), text ? Tds.Collation : null, text ? "SQL_Latin1_General_CP1_CI_AS" : null });
            }
        }
        SendResult(rs);
        StatementDone(0xC1, rs.Rows.Count, true);
    }

    /// <summary>OLE automation: only ADODB.Stream (binary/text content written to or read from a file on the server).</summary>
    sealed class OleStream { public int Type = 1; public MemoryStream Data; public string Charset = "utf-8"; }
    readonly Dictionary<long, OleStream> oleObjects = new();
    long nextOle = 16711422;

    int OleAutomation(string name, List<ProcArg> args, Scope scope)
    {
        void SetOut(int i, object v)
        {
            if (i < args.Count && args[i].Expr.Count == 1 && args[i].Expr[0].Kind == TokKind.Variable && scope.Vars.TryGetValue(args[i].Expr[0].Text, out var var))
                var.Value = ToVarType(v, var.Type);
        }
        OleStream Obj()
        {
            var id = Convert.ToInt64(Arg(args, 0, scope));
            return oleObjects.TryGetValue(id, out var o) ? o : throw new SqlError(50000, $"sp_OA: object {id} does not exist.");
        }
        switch (name)
        {
            case "sp_oacreate":
            {
                var prog = SArg(args, 0, scope) ?? "";
                if (!prog.Equals("ADODB.Stream", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(15281, $"OLE Automation object '{prog}' is not available in the stand-in (only ADODB.Stream is).");
                var id = nextOle++;
                // A new stream starts binary with utf-8, where ADODB.Stream starts as text with
                // Unicode; Type is never read, so Write and WriteText behave alike.
                oleObjects[id] = new OleStream();
                SetOut(1, id);
                return 0;
            }
            case "sp_oasetproperty":
            {
                var o = Obj();
                var prop = SArg(args, 1, scope) ?? "";
                if (prop.Equals("Type", StringComparison.OrdinalIgnoreCase)) o.Type = Convert.ToInt32(Arg(args, 2, scope));
                else if (prop.Equals("Charset", StringComparison.OrdinalIgnoreCase)) o.Charset = SArg(args, 2, scope);
                else if (!prop.Equals("Position", StringComparison.OrdinalIgnoreCase) && !prop.Equals("Mode", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(50000, $"ADODB.Stream property '{prop}' is not supported by the stand-in.");
                return 0;
            }
            case "sp_oagetproperty":
            {
                var o = Obj();
                var prop = SArg(args, 1, scope) ?? "";
                if (prop.Equals("Size", StringComparison.OrdinalIgnoreCase)) { SetOut(2, o.Data?.Length ?? 0); return 0; }
                throw new SqlError(50000, $"ADODB.Stream property '{prop}' is not supported by the stand-in.");
            }
            case "sp_oamethod":
            {
                var o = Obj();
                var method = (SArg(args, 1, scope) ?? "").ToLowerInvariant();
                switch (method)
                {
                    case "open": o.Data = new MemoryStream(); return 0;
                    case "close": o.Data = null; return 0;
                    case "write": case "writetext":
                    {
                        var v = Arg(args, 3, scope);
                        var bytes = v is byte[] b ? b : v == null ? Array.Empty<byte>() : System.Text.Encoding.GetEncoding(o.Charset == "unicode" ? "utf-16" : o.Charset).GetBytes(Convert.ToString(v, Inv));
                        (o.Data ?? throw new SqlError(50000, "ADODB.Stream is not open.")).Write(bytes, 0, bytes.Length);
                        return 0;
                    }
                    case "savetofile":
                    {
                        var path = DiskPath(SArg(args, 3, scope));
                        int mode = args.Count > 4 ? Convert.ToInt32(Arg(args, 4, scope)) : 1;
                        if (mode == 1 && File.Exists(path)) throw new SqlError(50000, $"ADODB.Stream: file '{path}' already exists.");
                        File.WriteAllBytes(path, (o.Data ?? throw new SqlError(50000, "ADODB.Stream is not open.")).ToArray());
                        return 0;
                    }
                    case "loadfromfile":
                    {
                        var path = DiskPath(SArg(args, 3, scope));
                        o.Data = new MemoryStream();
                        var bytes = File.ReadAllBytes(path);
                        o.Data.Write(bytes, 0, bytes.Length);
                        return 0;
                    }
                    // This gives back the whole buffer whatever count or Position was set, where
                    // ADODB.Stream reads from Position onward.
                    case "read":
                        SetOut(2, o.Data?.ToArray());
                        return 0;
                    default: throw new SqlError(50000, $"ADODB.Stream method '{method}' is not supported by the stand-in.");
                }
            }
            case "sp_oadestroy":
                oleObjects.Remove(Convert.ToInt64(Arg(args, 0, scope)));
                return 0;
            // Unlike SQL Server, no error source or description is filled in.
            case "sp_oageterrorinfo":
                return 0;
        }
        return 0;
    }
}
