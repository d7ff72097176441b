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
                rs.Rows.Add(new object[] { r.GetInt64(0) + 1, r.GetString(1), text ? Tds.Collation : null, text ? "SQL_Latin1_General_CP1_CI_AS" : null });
            }
        }
        SendResult(rs);
        StatementDone(0xC1, rs.Rows.Count, true);
    }

    int OleAutomation(string name, List<ProcArg> args, Scope scope) =>
        throw new SqlError(15281, $"SQL Server blocked access to procedure '{name}': OLE Automation objects are not available in the stand-in.");
}
