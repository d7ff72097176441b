// SQL Server stand-in: CREATE/ALTER TABLE, CREATE INDEX, CREATE VIEW in SQLite's terms (IDENTITY, constraints, defaults, table rebuilds).
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public sealed partial class Session
{
    /// <summary>
    /// Translates T-SQL CREATE TABLE, CREATE INDEX, CREATE VIEW and ALTER TABLE into SQLite
    /// statements run on the session's connection. Column definitions are converted token by token
    /// into SQLite column text, table constraints are converted separately, and BuildCreate joins
    /// both into one CREATE TABLE. SQLite cannot change columns or most constraints in place, so
    /// ALTER TABLE edits the stored definition tokens and Rebuild creates a new table, copies the
    /// rows and renames it. After a table is created or rebuilt, triggers keep date columns in one
    /// text form and decimal columns rounded to their scale.
    /// </summary>
    static readonly HashSet<string> ColumnStops = new(StringComparer.OrdinalIgnoreCase)
    { "NOT", "NULL", "CONSTRAINT", "PRIMARY", "UNIQUE", "CHECK", "REFERENCES", "COLLATE", "IDENTITY", "FOREIGN", "ROWGUIDCOL", "SPARSE", "DEFAULT", "WITH" };

    static bool IsConstraintDef(List<Token> d) =>
        d.Count > 0 && (d[0].Is("CONSTRAINT") || d[0].Is("PRIMARY") || d[0].Is("UNIQUE") || d[0].Is("FOREIGN") || d[0].Is("CHECK") || d[0].Is("INDEX"));

    sealed class ColOut { public string Name, Sql, Type, PkName; public bool Identity, IsDate; public long Seed = 1; }

    ColOut ConvertColumn(List<Token> d, Rewriter rw)
    {
        var c = new ColOut { Name = d[0].Text };
        var o = new List<string> { Q(c.Name) };
        int i = 1;
        if (i < d.Count && d[i].Is("AS"))
        {
            // computed column
            int close = Rewriter.Close(d, i + 1);
            // Computed columns always become VIRTUAL here, while SQL Server stores a PERSISTED
            // computed column; this branch returns before any PERSISTED keyword is read.
            o.Add("GENERATED ALWAYS AS (" + Lexer.Join(rw.Transform(d.GetRange(i + 2, close - i - 2), false)) + ") VIRTUAL");
            c.Sql = string.Join(" ", o);
            return c;
        }
        var typeToks = new List<Token>();
        while (i < d.Count && !(d[i].Kind == TokKind.Word && ColumnStops.Contains(d[i].Text)) && !d[i].IsOp("("))
            typeToks.Add(d[i++]);
        if (i < d.Count && d[i].IsOp("(")) { int close = Rewriter.Close(d, i); typeToks.AddRange(d.GetRange(i, close - i + 1)); i = close + 1; }
        string type = Rewriter.TypeText(typeToks).Replace("(max)", "(-1)");
        c.Type = type;
        var info = Values.FromDecl(type);
        bool isChar = info != null && (info.Type == ColType.NVarChar || info.Type == ColType.Guid);
        c.IsDate = info != null && (info.Type == ColType.DateTime || info.Type == ColType.DateTime2 || info.Type == ColType.Date);
        var rest = new List<string>();
        bool collate = false, pk = false;
        while (i < d.Count)
        {
            var x = d[i];
            if (x.Is("IDENTITY"))
            {
                c.Identity = true; i++;
                if (i < d.Count && d[i].IsOp("("))
                {
                    int close = Rewriter.Close(d, i);
                    var args = Rewriter.SplitArgs(d, i + 1, close);
                    // Only the seed is read, so an IDENTITY increment other than 1 is ignored,
                    // unlike SQL Server, which steps each new value by the increment.
                    if (args.Count > 0 && args[0].Count > 0) c.Seed = long.Parse(string.Concat(args[0].Select(a => a.Text)));
                    i = close + 1;
                }
                continue;
            }
            if (x.Is("NOT") && i + 1 < d.Count && d[i + 1].Is("NULL")) { rest.Add("NOT NULL"); i += 2; continue; }
            if (x.Is("NOT") && i + 2 < d.Count && d[i + 1].Is("FOR") && d[i + 2].Is("REPLICATION")) { i += 3; continue; }
            if (x.Is("NULL") || x.Is("ROWGUIDCOL") || x.Is("SPARSE") || x.Is("PERSISTED") || x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ASC") || x.Is("DESC")) { i++; continue; }
            if (x.Is("CONSTRAINT") && i + 2 < d.Count && d[i + 2].Is("PRIMARY")) { c.PkName = d[i + 1].Text; i += 2; continue; }
            if (x.Is("CONSTRAINT") && i + 1 < d.Count) { rest.Add("CONSTRAINT " + Q(d[i + 1].Text)); i += 2; continue; }
            if (x.Is("DEFAULT"))
            {
                int j = i + 1, depth = 0;
                var expr = new List<Token>();
                while (j < d.Count && !(depth == 0 && d[j].Kind == TokKind.Word && ColumnStops.Contains(d[j].Text) && !d[j].Is("NULL")))
                {
                    if (d[j].IsOp("(")) depth++; else if (d[j].IsOp(")")) depth--;
                    expr.Add(d[j++]);
                }
                rest.Add("DEFAULT " + DefaultSql(expr, rw));
                i = j; continue;
            }
            if (x.Is("PRIMARY"))
            {
                i += 2;
                if (i < d.Count && d[i].Is("AUTOINCREMENT")) { c.Identity = true; i++; }
                pk = true;
                continue;
            }
            if (x.Is("UNIQUE")) { rest.Add("UNIQUE"); i++; continue; }
            if (x.Is("COLLATE") && i + 1 < d.Count)
            {
                var cn = d[i + 1].Text;
                // Every collation is reduced to SQLite's BINARY or NOCASE; NOCASE folds only ASCII
                // letters, whereas SQL Server's case-insensitive collations also match non-ASCII
                // letters regardless of case, and accent sensitivity is not kept.
                rest.Add("COLLATE " + (cn.Contains("_CS", StringComparison.OrdinalIgnoreCase) || cn.Equals("BINARY", StringComparison.OrdinalIgnoreCase) || cn.Contains("_BIN", StringComparison.OrdinalIgnoreCase) ? "BINARY" : "NOCASE"));
                collate = true; i += 2; continue;
            }
            if (x.Is("CHECK") && i + 1 < d.Count && d[i + 1].IsOp("("))
            {
                int close = Rewriter.Close(d, i + 1);
                rest.Add("CHECK (" + Lexer.Join(rw.Transform(d.GetRange(i + 2, close - i - 2), false)) + ")");
                i = close + 1; continue;
            }
            if (x.Is("FOREIGN") && i + 1 < d.Count && d[i + 1].Is("KEY")) { i += 2; continue; }
            if (x.Is("REFERENCES"))
            {
                int j = i;
                var refs = new List<Token>();
                while (j < d.Count && !(d[j].Is("NOT") && j + 1 < d.Count && d[j + 1].Is("FOR"))) refs.Add(d[j++]);
                rest.Add(Lexer.Join(refs));
                i = j; continue;
            }
            // Storage options in WITH (...) and an ON filegroup clause are skipped without effect.
            if (x.Is("WITH") && i + 1 < d.Count && d[i + 1].IsOp("(")) { i = Rewriter.Close(d, i + 1) + 1; continue; }
            if (x.Is("ON") && i + 1 < d.Count && d[i + 1].IsName) { i += 2; continue; }
            throw new SqlError(102, $"Incorrect syntax near '{x.Text}' in the definition of column '{c.Name}'.", 15);
        }
        string pkName = c.PkName != null ? "CONSTRAINT " + Q(c.PkName) + " " : "";
        if (c.Identity)
        {
            // An identity column is always made the table's integer primary key, while SQL Server
            // allows identity columns that are not the key and that have other numeric types.
            o.Add("integer " + pkName + "PRIMARY KEY AUTOINCREMENT");
            rest.RemoveAll(r => r == "NOT NULL");
        }
        else
        {
            o.Add(type);
            if (pk) o.Add(pkName + "PRIMARY KEY");
        }
        o.AddRange(rest);
        if (isChar && !collate && !c.Identity) o.Add("COLLATE NOCASE");
        c.Sql = string.Join(" ", o);
        return c;
    }

    static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    string DefaultSql(List<Token> expr, Rewriter rw)
    {
        // unwrap ((0)) / ('') to a literal (SQLite's ADD COLUMN needs constant defaults)
        var e = expr;
        while (e.Count >= 2 && e[0].IsOp("(") && Rewriter.Close(e, 0) == e.Count - 1) e = e.GetRange(1, e.Count - 2);
        if (e.Count == 1 && (e[0].Kind == TokKind.String || e[0].Kind == TokKind.Number || e[0].Is("NULL"))) return e[0].Sql();
        if (e.Count == 2 && e[0].IsOp("-") && e[1].Kind == TokKind.Number) return "-" + e[1].Text;
        return "(" + Lexer.Join(rw.Transform(e, false)) + ")";
    }

    List<string> ConvertTableConstraint(List<Token> d, Rewriter rw, List<ColOut> cols)
    {
        var o = new List<string>();
        int i = 0;
        if (d[0].Is("CONSTRAINT")) { o.Add("CONSTRAINT " + Q(d[1].Text)); i = 2; }
        if (i < d.Count && d[i].Is("PRIMARY") || i < d.Count && d[i].Is("UNIQUE"))
        {
            bool isPk = d[i].Is("PRIMARY");
            o.Add(isPk ? "PRIMARY KEY" : "UNIQUE");
            i += isPk ? 2 : 1;
            while (i < d.Count && (d[i].Is("CLUSTERED") || d[i].Is("NONCLUSTERED"))) i++;
            int close = Rewriter.Close(d, i);
            var colToks = Rewriter.SplitArgs(d, i + 1, close);
            var names = colToks.Select(ct => ct[0].Text).ToList();
            if (isPk && names.Count == 1 && cols.FirstOrDefault(c => c.Identity && c.Name.Equals(names[0], StringComparison.OrdinalIgnoreCase)) is ColOut idc)
            {
                // the identity column is the key: the constraint's name goes onto the column
                if (d[0].Is("CONSTRAINT") && idc.PkName == null) { idc.PkName = d[1].Text; idc.Sql = idc.Sql.Replace(" integer PRIMARY KEY", " integer CONSTRAINT " + Q(d[1].Text) + " PRIMARY KEY"); }
                return null;
            }
            o.Add("(" + string.Join(", ", colToks.Select(ct => Q(ct[0].Text) + (ct.Count > 1 && ct[1].Is("DESC") ? " DESC" : ""))) + ")");
            return o;
        }
        if (i < d.Count && d[i].Is("FOREIGN"))
        {
            var refs = new List<Token>();
            for (int j = i; j < d.Count; j++)
            {
                if (d[j].Is("NOT") && j + 2 < d.Count && d[j + 1].Is("FOR")) { j += 2; continue; }
                refs.Add(d[j]);
            }
            o.Add(Lexer.Join(refs));
            return o;
        }
        if (i < d.Count && d[i].Is("CHECK"))
        {
            int open = d.FindIndex(i, x => x.IsOp("("));
            int close = Rewriter.Close(d, open);
            o.Add("CHECK (" + Lexer.Join(rw.Transform(d.GetRange(open + 1, close - open - 1), false)) + ")");
            return o;
        }
        if (i < d.Count && d[i].Is("DEFAULT")) return null; // handled by the caller (DEFAULT ... FOR col)
        throw new SqlError(102, $"Incorrect syntax near '{d[Math.Min(i, d.Count - 1)].Text}'.", 15);
    }

    /// <summary>SQL Server takes a table constraint with a column list right after the last column, without a comma: split it off.</summary>
    static IEnumerable<List<Token>> SplitTrailingConstraint(List<Token> d)
    {
        if (!IsConstraintDef(d))
            for (int j = 1; j < d.Count; j++)
            {
                int k = d[j].Is("CONSTRAINT") ? j + 2 : j;
                if (k >= d.Count || !(d[k].Is("PRIMARY") || d[k].Is("UNIQUE"))) continue;
                k += d[k].Is("PRIMARY") ? 2 : 1;
                while (k < d.Count && (d[k].Is("CLUSTERED") || d[k].Is("NONCLUSTERED"))) k++;
                if (k < d.Count && d[k].IsOp("(")) { yield return d.GetRange(0, j); yield return d.GetRange(j, d.Count - j); yield break; }
            }
        yield return d;
    }

    /// <summary>Builds the SQLite CREATE TABLE for T-SQL column and constraint definitions.</summary>
    (string sql, List<ColOut> cols) BuildCreate(string name, List<List<Token>> defs, bool temp, Rewriter rw)
    {
        defs = defs.SelectMany(SplitTrailingConstraint).ToList();
        var cols = new List<ColOut>();
        foreach (var d in defs.Where(x => x.Count > 0 && !IsConstraintDef(x))) cols.Add(ConvertColumn(d, rw));
        var tableConstraints = new List<string>();
        foreach (var d in defs.Where(x => x.Count > 0 && IsConstraintDef(x)))
        {
            // Inline INDEX definitions are skipped, so no index is created for them, unlike SQL
            // Server.
            if (d[0].Is("INDEX")) continue;
            var cs = ConvertTableConstraint(d, rw, cols);
            if (cs != null) tableConstraints.Add(string.Join(" ", cs));
        }
        var parts = cols.Select(c => c.Sql).Concat(tableConstraints).ToList();
        return ($"CREATE {(temp ? "TEMP " : "")}TABLE {Q(name)} (\n  {string.Join(",\n  ", parts)}\n)", cols);
    }

    void CreateTable(List<Token> t0, int k, Scope scope)
    {
        var rw = new Rewriter(this, scope);
        var t = rw.Names(t0);
        int open = t.FindIndex(k, x => x.IsOp("("));
        if (open < 0) throw Syntax(t[^1]);
        var nameTok = t[open - 1];
        string name = nameTok.Text;
        bool temp = name.StartsWith("#");
        int close = Rewriter.Close(t, open);
        var defs = Rewriter.SplitArgs(t, open + 1, close);
        var (sql, cols) = BuildCreate(name, defs, temp, rw);
        RunSqlite(sql, rw, scope, out _);
        AfterCreate(name, cols);
    }

    void AfterCreate(string table, List<ColOut> cols)
    {
        foreach (var c in cols)
        {
            if (c.Identity && c.Seed != 1)
            {
                RawSql($"DELETE FROM sqlite_sequence WHERE name = '{table.Replace("'", "''")}'");
                RawSql($"INSERT INTO sqlite_sequence(name, seq) VALUES ('{table.Replace("'", "''")}', {c.Seed - 1})");
            }
            ColumnTriggers(table, c);
        }
    }

    /// <summary>Date columns keep one text form (yyyy-MM-dd HH:mm:ss.fff) so that they compare and sort right.</summary>
    void DateTriggers(string table, string col) => NormalizeTriggers(table, col, "__dt(NEW.{0})");

    /// <summary>Decimal columns hold their value rounded to the column's scale, as SQL Server stores it.</summary>
    void DecimalTriggers(string table, string col, int scale) => NormalizeTriggers(table, col, "__round(NEW.{0}, " + scale + ")");

    void NormalizeTriggers(string table, string col, string expr)
    {
        // #temp tables get no date or decimal normalization triggers, so their values keep the
        // form they were inserted in, unlike SQL Server's typed storage.
        if (table.StartsWith("#")) return;
        string tn = Q($"__dt_{table}_{col}_i"), tu = Q($"__dt_{table}_{col}_u"), T = Q(table), C = Q(col);
        string e = string.Format(expr, C);
        RawSql($"CREATE TRIGGER IF NOT EXISTS {tn} AFTER INSERT ON {T} WHEN NEW.{C} IS NOT NULL AND NEW.{C} IS NOT {e} BEGIN UPDATE {T} SET {C} = {e} WHERE rowid = NEW.rowid; END");
        RawSql($"CREATE TRIGGER IF NOT EXISTS {tu} AFTER UPDATE OF {C} ON {T} WHEN NEW.{C} IS NOT NULL AND NEW.{C} IS NOT {e} BEGIN UPDATE {T} SET {C} = {e} WHERE rowid = NEW.rowid; END");
    }

    void ColumnTriggers(string table, ColOut c)
    {
        if (c.IsDate) DateTriggers(table, c.Name);
        var info = c.Type == null ? null : Values.FromDecl(c.Type);
        if (info != null && info.Type == ColType.Decimal) DecimalTriggers(table, c.Name, info.Scale);
    }

    void CreateIndex(List<Token> t0, Scope scope)
    {
        var rw = new Rewriter(this, scope);
        var t = rw.Names(t0);
        bool unique = t.Any(x => x.Is("UNIQUE"));
        int ix = t.FindIndex(x => x.Is("INDEX"));
        string name = t[ix + 1].Text;
        int on = t.FindIndex(ix, x => x.Is("ON"));
        int open = t.FindIndex(on, x => x.IsOp("("));
        string table = t[open - 1].Text;
        int close = Rewriter.Close(t, open);
        var cols = Rewriter.SplitArgs(t, open + 1, close).Select(ct => Q(ct[0].Text) + (ct.Count > 1 && ct[1].Is("DESC") ? " DESC" : ""));
        string where = "";
        int w = t.FindIndex(close, x => x.Is("WHERE"));
        if (w > 0)
        {
            int end = t.FindIndex(w, x => x.Is("WITH") || x.Is("ON"));
            where = " WHERE " + Lexer.Join(rw.Transform(t.GetRange(w + 1, (end < 0 ? t.Count : end) - w - 1), false));
        }
        if (Scalar($"SELECT tbl_name FROM sqlite_master WHERE type = 'index' AND name = '{name.Replace("'", "''")}' COLLATE NOCASE") is string other)
        {
            if (other.Equals(table, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(1913, $"The operation failed because an index or statistics with name '{name}' already exists on table '{table}'.");
            // SQLite index names must be unique in the whole database, while SQL Server only
            // requires them per table, so an index whose name is taken on another table is stored
            // under a name prefixed with its table.
            name = table + "__" + name;
        }
        RunSqlite($"CREATE {(unique ? "UNIQUE " : "")}INDEX {Q(name)} ON {Q(table)} ({string.Join(", ", cols)}){where}", rw, scope, out _);
    }

    void CreateView(List<Token> t0, int k, Scope scope, bool replace)
    {
        var rw = new Rewriter(this, scope);
        var t = rw.Names(t0);
        string name = t[k].Text;
        int asAt = t.FindIndex(k, x => x.Is("AS"));
        string colList = "";
        if (t[k + 1].IsOp("(")) colList = "(" + string.Join(", ", Rewriter.SplitArgs(t, k + 2, Rewriter.Close(t, k + 1)).Select(c => Q(c[0].Text))) + ")";
        var select = rw.Rewrite(t.Skip(asAt + 1).ToList());
        if (rw.Variables.Count > 0) throw new SqlError(50000, "A view cannot use variables.");
        if (replace) RawSql($"DROP VIEW IF EXISTS {Q(name)}");
        RunSqlite($"CREATE VIEW {Q(name)} {colList} AS {select}", rw, scope, out _);
    }

    // ---------------- ALTER TABLE ----------------

    void AlterTable(List<Token> t0, Scope scope)
    {
        var rw = new Rewriter(this, scope);
        var t = rw.Names(t0);
        int i = 2;
        string table = t[i].Text;
        i++;
        // WITH NOCHECK is read and dropped; existing rows are still validated when the table is
        // rebuilt, where SQL Server would leave them unchecked.
        if (i < t.Count && t[i].Is("WITH") && i + 1 < t.Count && (t[i + 1].Is("CHECK") || t[i + 1].Is("NOCHECK"))) i += 2;
        if (i >= t.Count) throw Syntax(t[^1]);
        var verb = t[i];
        if (verb.Is("ADD"))
        {
            var defs = Rewriter.SplitArgs(t, i + 1, t.Count);
            var simple = new List<List<Token>>();
            var rebuild = new List<List<Token>>();
            foreach (var d in defs)
            {
                if (d.Count > 0 && d[0].Is("COLUMN")) d.RemoveAt(0);
                bool constraint = IsConstraintDef(d);
                bool hardDefault = false;
                if (!constraint)
                {
                    int di = d.FindIndex(x => x.Is("DEFAULT"));
                    if (di >= 0)
                    {
                        var c = ConvertColumn(d, rw);
                        hardDefault = c.Sql.Contains("DEFAULT (");
                    }
                    if (d.Any(x => x.Is("PRIMARY") || x.Is("UNIQUE") || x.Is("IDENTITY"))) hardDefault = true;
                }
                if (constraint || hardDefault) rebuild.Add(d); else simple.Add(d);
            }
            foreach (var d in simple)
            {
                var c = ConvertColumn(d, rw);
                RunSqlite($"ALTER TABLE {Q(table)} ADD COLUMN {c.Sql}", rw, scope, out _);
                ColumnTriggers(table, c);
            }
            if (rebuild.Count > 0)
                Rebuild(table, rw, defsNow =>
                {
                    foreach (var d in rebuild)
                    {
                        // CONSTRAINT DF_x DEFAULT (v) FOR col
                        int forAt = d.FindIndex(x => x.Is("FOR"));
                        int defAt = d.FindIndex(x => x.Is("DEFAULT"));
                        if (defAt >= 0 && forAt > defAt && IsConstraintDef(d) || defAt == 0 && forAt > 0)
                        {
                            var col = d[forAt + 1].Text;
                            var cd = defsNow.FirstOrDefault(x => !IsConstraintDef(x) && x[0].Text.Equals(col, StringComparison.OrdinalIgnoreCase))
                                     ?? throw new SqlError(1752, $"Column '{col}' in table '{table}' is invalid for creating a default constraint.");
                            RemoveDefault(cd);
                            if (d[0].Is("CONSTRAINT")) cd.AddRange(d.Take(2));
                            cd.AddRange(d.GetRange(defAt, forAt - defAt));
                        }
                        else defsNow.Add(d);
                    }
                });
            return;
        }
        if (verb.Is("ALTER") && i + 1 < t.Count && t[i + 1].Is("COLUMN"))
        {
            var d = t.Skip(i + 2).ToList();
            Rebuild(table, rw, defsNow =>
            {
                int at = defsNow.FindIndex(x => !IsConstraintDef(x) && x[0].Text.Equals(d[0].Text, StringComparison.OrdinalIgnoreCase));
                if (at < 0) throw new SqlError(4924, $"ALTER TABLE ALTER COLUMN failed because column '{d[0].Text}' does not exist in table '{table}'.");
                var old = defsNow[at];
                int defAt = old.FindIndex(x => x.Is("DEFAULT"));
                var keep = new List<Token>();
                if (defAt >= 0)
                {
                    int start = defAt > 1 && old[defAt - 2].Is("CONSTRAINT") ? defAt - 2 : defAt;
                    int j = defAt + 1, depth = 0;
                    while (j < old.Count && !(depth == 0 && old[j].Kind == TokKind.Word && ColumnStops.Contains(old[j].Text) && !old[j].Is("NULL"))) { if (old[j].IsOp("(")) depth++; else if (old[j].IsOp(")")) depth--; j++; }
                    keep = old.GetRange(start, j - start);
                }
                var nd = new List<Token>(d); nd.AddRange(keep);
                defsNow[at] = nd;
            });
            return;
        }
        if (verb.Is("DROP"))
        {
            if (i + 1 < t.Count && t[i + 1].Is("CONSTRAINT"))
            {
                int k = i + 2;
                if (k + 1 < t.Count && t[k].Is("IF") && t[k + 1].Is("EXISTS")) k += 2;
                var names = Rewriter.SplitArgs(t, k, t.Count).Select(x => x[0].Text).ToList();
                Rebuild(table, rw, defsNow =>
                {
                    foreach (var n in names)
                    {
                        int at = defsNow.FindIndex(x => x.Count > 1 && x[0].Is("CONSTRAINT") && x[1].Text.Equals(n, StringComparison.OrdinalIgnoreCase));
                        if (at >= 0) { defsNow.RemoveAt(at); continue; }
                        var col = defsNow.FirstOrDefault(x => { int c = x.FindIndex(y => y.Is("CONSTRAINT")); return c > 0 && c + 1 < x.Count && x[c + 1].Text.Equals(n, StringComparison.OrdinalIgnoreCase); });
                        if (col == null) throw new SqlError(3728, $"'{n}' is not a constraint.");
                        int ci = col.FindIndex(y => y.Is("CONSTRAINT"));
                        if (ci + 2 < col.Count && col[ci + 2].Is("DEFAULT")) { col.RemoveRange(ci, 2); RemoveDefault(col); }
                        else col.RemoveRange(ci, 2);
                    }
                });
                return;
            }
            int s = i + 1;
            if (s < t.Count && t[s].Is("COLUMN")) s++;
            if (s + 1 < t.Count && t[s].Is("IF") && t[s + 1].Is("EXISTS")) s += 2;
            foreach (var c in Rewriter.SplitArgs(t, s, t.Count))
            {
                foreach (var trg in new[] { "_i", "_u" }) RawSql($"DROP TRIGGER IF EXISTS {Q($"__dt_{table}_{c[0].Text}{trg}")}");
                RunSqlite($"ALTER TABLE {Q(table)} DROP COLUMN {Q(c[0].Text)}", rw, scope, out _);
            }
            return;
        }
        // ALTER TABLE ... CHECK CONSTRAINT does nothing here; SQL Server uses it to re-enable a
        // disabled constraint and, with WITH CHECK, to validate existing rows.
        if (verb.Is("CHECK") && i + 1 < t.Count && t[i + 1].Is("CONSTRAINT")) return; // constraints are always checked here
        throw new SqlError(50000, $"ALTER TABLE ... {verb.Text} is not supported by the stand-in.");
    }

    static void RemoveDefault(List<Token> col)
    {
        int defAt = col.FindIndex(x => x.Is("DEFAULT"));
        if (defAt < 0) return;
        int j = defAt + 1, depth = 0;
        while (j < col.Count && !(depth == 0 && col[j].Kind == TokKind.Word && ColumnStops.Contains(col[j].Text) && !col[j].Is("NULL"))) { if (col[j].IsOp("(")) depth++; else if (col[j].IsOp(")")) depth--; j++; }
        int start = defAt > 1 && col[defAt - 2].Is("CONSTRAINT") ? defAt - 2 : defAt;
        col.RemoveRange(start, j - start);
    }

    /// <summary>SQLite cannot alter columns or constraints: the table is made again with the changed definitions and its rows copied.</summary>
    void Rebuild(string table, Rewriter rw, Action<List<List<Token>>> modify)
    {
        // SQL Server allows these schema changes inside a transaction; this stub refuses them
        // because the rebuild issues its own BEGIN and COMMIT.
        if (TranCount > 0) throw new SqlError(50000, "The stand-in cannot change this table's columns or constraints inside a transaction.");
        var sql = Scalar($"SELECT sql FROM sqlite_master WHERE type = 'table' AND name = '{table.Replace("'", "''")}' COLLATE NOCASE") as string
                  ?? throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        table = (string)Scalar($"SELECT name FROM sqlite_master WHERE type = 'table' AND name = '{table.Replace("'", "''")}' COLLATE NOCASE");
        var toks = Lexer.Tokenize(sql);
        int open = toks.FindIndex(x => x.IsOp("("));
        var defs = Rewriter.SplitArgs(toks, open + 1, Rewriter.Close(toks, open));
        var oldCols = defs.Where(d => !IsConstraintDef(d)).Select(d => d[0].Text).ToList();
        modify(defs);
        string tmp = "__rebuild_" + table;
        var (newSql, cols) = BuildCreate(tmp, defs, false, rw);
        var common = cols.Select(c => c.Name).Where(n => oldCols.Contains(n, StringComparer.OrdinalIgnoreCase)).Select(Q).ToList();
        var others = new List<string>();
        using (var cmd = Conn.CreateCommand())
        {
            cmd.CommandText = "SELECT sql FROM sqlite_master WHERE tbl_name = @t COLLATE NOCASE AND type IN ('index','trigger') AND sql IS NOT NULL AND name NOT LIKE '\\_\\_dt\\_%' ESCAPE '\\'";
            cmd.Parameters.AddWithValue("@t", table);
            using var r = cmd.ExecuteReader();
            while (r.Read()) others.Add(r.GetString(0));
        }
        object seq = null;
        try { seq = Scalar($"SELECT seq FROM sqlite_sequence WHERE name = '{table.Replace("'", "''")}'"); } catch (SqliteException) { }
        RawSql("PRAGMA foreign_keys = OFF");
        RawSql("PRAGMA legacy_alter_table = ON");
        try
        {
            RawSql("BEGIN");
            try
            {
                RawSql(newSql);
                RawSql($"INSERT INTO {Q(tmp)} ({string.Join(", ", common)}) SELECT {string.Join(", ", common)} FROM {Q(table)}");
                RawSql($"DROP TABLE {Q(table)}");
                RawSql($"ALTER TABLE {Q(tmp)} RENAME TO {Q(table)}");
                foreach (var o in others) RawSql(o);
                if (seq != null) { RawSql($"DELETE FROM sqlite_sequence WHERE name = '{table.Replace("'", "''")}'"); RawSql($"INSERT INTO sqlite_sequence(name, seq) VALUES ('{table.Replace("'", "''")}', {Convert.ToInt64(seq)})"); }
                using (var chk = Conn.CreateCommand())
                {
                    chk.CommandText = $"PRAGMA foreign_key_check({Q(table)})";
                    using var r = chk.ExecuteReader();
                    if (r.Read()) throw new SqlError(547, $"The ALTER TABLE statement conflicted with a FOREIGN KEY constraint in table '{table}'.");
                }
                RawSql("COMMIT");
            }
            catch { try { RawSql("ROLLBACK"); } catch { } throw; }
        }
        finally
        {
            RawSql("PRAGMA legacy_alter_table = OFF");
            RawSql("PRAGMA foreign_keys = ON");
        }
        foreach (var c in cols) ColumnTriggers(table, c);
    }
}
