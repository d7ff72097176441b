// SQL Server stand-in: T-SQL tokenizer and statement splitter (batches without semicolons, IF/ELSE/BEGIN/END, WHILE).
using System.Text;

namespace SqlServerStandIn;

public enum TokKind { Word, Quoted, String, Number, Variable, Op, Binary }

public sealed class Token
{
    public TokKind Kind;
    public string Text;     // Word/Op/Number: as written; Quoted: the name without brackets; String: the value; Variable: "@name"
    public int Line;
    public Token(TokKind k, string t, int line = 0) { Kind = k; Text = t; Line = line; }
    public bool Is(string word) => Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == TokKind.Op && Text == op;
    public bool IsName => Kind == TokKind.Word || Kind == TokKind.Quoted;
    public string Upper => Text.ToUpperInvariant();
    public override string ToString() => Sql();

    /// <summary>The token as SQLite text.</summary>
    public string Sql()
    {
        switch (Kind)
        {
            case TokKind.Quoted: return "\"" + Text.Replace("\"", "\"\"") + "\"";
            case TokKind.String: return "'" + Text.Replace("'", "''") + "'";
            case TokKind.Variable: return Text.ToLowerInvariant();
            case TokKind.Binary: return "X'" + Text + "'";
            default: return Text;
        }
    }
}

public static class Lexer
{
    public static List<Token> Tokenize(string sql)
    {
        var list = new List<Token>();
        int i = 0, n = sql.Length, line = 1;
        while (i < n)
        {
            char c = sql[i];
            if (c == '\n') { line++; i++; continue; }
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; continue; }
                    if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; continue; }
                    if (sql[i] == '\n') line++;
                    i++;
                }
                continue;
            }
            // The N prefix is dropped, so N'abc' and 'abc' give the same String token; in SQL
            // Server the first is a Unicode nvarchar constant and the second is varchar.
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.", 15);
                    if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    if (sql[i] == '\n') line++;
                    sb.Append(sql[i++]);
                }
                list.Add(new Token(TokKind.String, sb.ToString(), line));
                continue;
            }
            if (c == '[')
            {
                var sb = new StringBuilder(); i++;
                // A bracketed name with no closing ] takes the rest of the text without any error,
                // where SQL Server reports an unclosed quotation mark.
                while (i < n) { if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; } sb.Append(sql[i++]); }
                list.Add(new Token(TokKind.Quoted, sb.ToString(), line));
                continue;
            }
            // Double quotes always delimit a name here, which SQL Server does only while
            // QUOTED_IDENTIFIER is ON (with it OFF they delimit a string); backticks, which T-SQL
            // does not accept at all, are read the same way, and an unclosed quote of either kind
            // raises no error.
            if (c == '"' || c == '`')
            {
                char q = c; var sb = new StringBuilder(); i++;
                while (i < n) { if (sql[i] == q) { if (i + 1 < n && sql[i + 1] == q) { sb.Append(q); i += 2; continue; } i++; break; } sb.Append(sql[i++]); }
                list.Add(new Token(TokKind.Quoted, sb.ToString(), line));
                continue;
            }
            if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
                int s = i + 2; i = s;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                var hex = sql.Substring(s, i - s);
                if (hex.Length % 2 == 1) hex = "0" + hex;
                list.Add(new Token(TokKind.Binary, hex, line));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '-' || sql[i + 1] == '+') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                {
                    i += 2; while (i < n && char.IsDigit(sql[i])) i++;
                }
                list.Add(new Token(TokKind.Number, sql.Substring(s, i - s), line));
                continue;
            }
            if (c == '@')
            {
                int s = i; i++;
                if (i < n && sql[i] == '@') i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$' || sql[i] == '@')) i++;
                list.Add(new Token(TokKind.Variable, sql.Substring(s, i - s), line));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int s = i;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                list.Add(new Token(TokKind.Word, sql.Substring(s, i - s), line));
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : "";
            // Of T-SQL's compound assignment operators only += and -= become one token; *=, /=,
            // %=, &=, ^= and |= come out as two Op tokens.
            if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "+=" || two == "-=" || two == "!<" || two == "!>")
            {
                list.Add(new Token(TokKind.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two, line)); i += 2; continue;
            }
            list.Add(new Token(TokKind.Op, c.ToString(), line)); i++;
        }
        return MergeOps(list);
    }

    /// <summary>T-SQL reads "> =", "< =", "< >", "! =" as one operator.</summary>
    static List<Token> MergeOps(List<Token> list)
    {
        for (int k = list.Count - 2; k >= 0; k--)
        {
            var a = list[k]; var b = list[k + 1];
            if (a.Kind == TokKind.Op && b.Kind == TokKind.Op && ((a.Text is "<" or ">" or "!") && b.Text == "=" || a.Text == "<" && b.Text == ">"))
            {
                list[k] = new Token(TokKind.Op, a.Text == "!" ? "<>" : a.Text + b.Text, a.Line);
                list.RemoveAt(k + 1);
            }
        }
        return list;
    }

    public static string Join(IEnumerable<Token> toks) => string.Join(" ", toks.Select(t => t.Sql()));
}

/// <summary>A parsed statement of a batch.</summary>
public abstract class Stmt { public int Line; }
public sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
public sealed class IfStmt : Stmt { public List<Token> Cond; public Stmt Then, Else; }
public sealed class WhileStmt : Stmt { public List<Token> Cond; public Stmt Body; }
public sealed class SimpleStmt : Stmt { public List<Token> Toks; }
public sealed class TryStmt : Stmt { public BlockStmt Try, Catch; }

public sealed class Parser
{
    readonly List<Token> t;
    int p;
    public Parser(List<Token> tokens) { t = tokens; }

    public static List<Stmt> Parse(string sql)
    {
        var parser = new Parser(Lexer.Tokenize(sql));
        var list = new List<Stmt>();
        while (parser.More()) { var s = parser.Statement(); if (s != null) list.Add(s); }
        return list;
    }

    bool More() { while (p < t.Count && t[p].IsOp(";")) p++; return p < t.Count; }
    Token Peek(int o = 0) => p + o < t.Count ? t[p + o] : null;

    Stmt Statement()
    {
        if (!More()) return null;
        var tok = t[p];
        int line = tok.Line;
        if (tok.Is("BEGIN") && !(Peek(1) != null && (Peek(1).Is("TRAN") || Peek(1).Is("TRANSACTION") || Peek(1).Is("DISTRIBUTED"))))
        {
            if (Peek(1) != null && Peek(1).Is("TRY"))
            {
                p += 2;
                var tr = new TryStmt { Try = BlockUntil("END", "TRY"), Line = line };
                // A TRY block with no BEGIN CATCH after it is accepted and Catch stays null,
                // whereas SQL Server requires a CATCH block right after END TRY.
                if (Peek() != null && Peek().Is("BEGIN") && Peek(1) != null && Peek(1).Is("CATCH")) { p += 2; tr.Catch = BlockUntil("END", "CATCH"); }
                return tr;
            }
            p++;
            var b = new BlockStmt { Line = line };
            while (true)
            {
                if (!More()) throw new SqlError(102, "Incorrect syntax near 'BEGIN'. END expected.", 15);
                if (t[p].Is("END")) { p++; break; }
                var s = Statement(); if (s != null) b.Body.Add(s);
            }
            return b;
        }
        if (tok.Is("IF"))
        {
            p++;
            var cond = Condition();
            var st = new IfStmt { Cond = cond, Line = line, Then = Statement() };
            if (More() && t[p].Is("ELSE")) { p++; st.Else = Statement(); }
            return st;
        }
        if (tok.Is("WHILE"))
        {
            p++;
            var cond = Condition();
            return new WhileStmt { Cond = cond, Body = Statement(), Line = line };
        }
        // GO is dropped wherever a statement could start, even mid-line, and the statements around
        // it stay in one list; in SQL Server's client tools GO must stand on its own line and
        // splits the text into separate batches.
        if (tok.Is("GO")) { p++; return null; }
        return Simple();
    }

    BlockStmt BlockUntil(string end, string kind)
    {
        var b = new BlockStmt();
        while (true)
        {
            if (!More()) throw new SqlError(102, $"Incorrect syntax: END {kind} expected.", 15);
            if (t[p].Is(end) && Peek(1) != null && Peek(1).Is(kind)) { p += 2; return b; }
            var s = Statement(); if (s != null) b.Body.Add(s);
        }
    }

    List<Token> Condition()
    {
        var cond = new List<Token>();
        int depth = 0;
        while (p < t.Count)
        {
            var tok = t[p];
            // This stop does not track CASE as Simple does, so the ELSE or END of a top-level CASE
            // expression cuts the condition short, while SQL Server reads the CASE expression
            // whole.
            if (depth == 0 && cond.Count > 0 && StartsStatement(tok, cond, true)) break;
            if (tok.IsOp("(")) depth++;
            if (tok.IsOp(")")) depth--;
            cond.Add(tok); p++;
        }
        return cond;
    }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","INSERT","UPDATE","DELETE","CREATE","ALTER","DROP","USE","IF","ELSE","BEGIN","END","DECLARE","SET",
        "EXEC","EXECUTE","BACKUP","RESTORE","PRINT","RETURN","WHILE","TRUNCATE","GRANT","REVOKE","DENY","DBCC","COMMIT","ROLLBACK",
        "RAISERROR","THROW","GO","KILL","CHECKPOINT","WITH","SAVE","MERGE","RECONFIGURE","BREAK","CONTINUE","OPEN","CLOSE","FETCH","DEALLOCATE"
    };

    /// <summary>Whether tok starts a new statement, given the tokens of the statement so far.</summary>
    static bool StartsStatement(Token tok, List<Token> cur, bool inCondition, Token next = null)
    {
        if (tok.Kind != TokKind.Word || !Starters.Contains(tok.Text)) return false;
        var first = cur[0];
        var prev = cur[cur.Count - 1];
        string u = tok.Upper;
        if (inCondition) return u != "WITH";
        if (prev.Is("WITH") && (u == "ROLLBACK" || u == "COMMIT")) return false;
        if (u == "ALTER" && next != null && next.Is("COLUMN")) return false;
        switch (u)
        {
            case "SELECT":
                if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.IsOp("(")) return false;
                if (first.Is("INSERT") && !cur.Any(x => x.Is("SELECT") || x.Is("VALUES"))) return false;
                if ((first.Is("CREATE") || first.Is("ALTER")) && cur.Any(x => x.Is("VIEW"))) return false;
                if (first.Is("WITH")) return !cur.Any(x => x.Is("SELECT")) ? false : IsAfterCteClose(cur);
                if (first.Is("DECLARE") && cur.Any(x => x.Is("CURSOR"))) return false;
                return true;
            case "SET":
                if (first.Is("UPDATE") && !cur.Skip(1).Any(x => x.Is("SET"))) return false;
                if (first.Is("ALTER") && (cur.Count > 1 && (cur[1].Is("DATABASE") || cur[1].Is("LOGIN")))) return false;
                if (prev.Is("DELETE") || prev.Is("UPDATE")) return false; // ON DELETE SET NULL
                if (first.Is("MERGE")) return false;
                return true;
            case "DELETE": case "UPDATE":
                if (prev.Is("ON")) return false;
                if (first.Is("MERGE") || first.Is("GRANT") || first.Is("REVOKE") || first.Is("DENY")) return false;
                if (prev.Is("THEN")) return false;
                return true;
            case "INSERT":
                if (first.Is("MERGE") || first.Is("GRANT") || first.Is("REVOKE") || first.Is("DENY") || prev.Is("THEN")) return false;
                if (first.Is("WITH") && !cur.Any(x => x.Is("SELECT"))) return true;
                return true;
            case "DROP":
                if (first.Is("ALTER") && cur.Count > 1 && cur[1].Is("TABLE")) return false;
                return true;
            case "IF":
                if (prev.Is("DROP") || (cur.Count >= 2 && cur[cur.Count - 2].Is("DROP"))) return false;
                if (prev.Is("TABLE") || prev.Is("VIEW") || prev.Is("INDEX")) return false;
                return true;
            case "ELSE": case "END":
                return true; // CASE ... ELSE/END is handled by the caller
            case "BEGIN":
                return true;
            case "WITH":
                if (first.Is("MERGE")) return false;
                return false; // table hints, options, CTEs only start a statement at its beginning
            case "EXEC": case "EXECUTE":
                if (first.Is("INSERT") || first.Is("GRANT")) return false;
                return true;
            case "CREATE": case "ALTER":
                if (first.Is("GRANT")) return false;
                return true;
            case "OPEN": case "CLOSE": case "FETCH":
                if (prev.Is("ROWS") || prev.Is("ROW")) return false; // OFFSET n ROWS FETCH NEXT m ROWS ONLY
                return first.Is("DECLARE") ? false : !(prev.Is("OPEN") || prev.Is("CLOSE"));
            case "SAVE":
                return true;
            case "COMMIT": case "ROLLBACK":
                return !prev.Is("ON");
            default:
                if (u == "USE" || u == "GO") return true;
                return true;
        }
    }

    static bool IsAfterCteClose(List<Token> cur)
    {
        // a WITH statement ends when its main SELECT/INSERT/UPDATE/DELETE has started and a new statement begins
        int depth = 0; bool mainStarted = false;
        foreach (var x in cur)
        {
            if (x.IsOp("(")) depth++; else if (x.IsOp(")")) depth--;
            else if (depth == 0 && (x.Is("SELECT") || x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE"))) mainStarted = true;
        }
        return mainStarted;
    }

    SimpleStmt Simple()
    {
        var cur = new List<Token>();
        int depth = 0, caseDepth = 0;
        int line = t[p].Line;
        while (p < t.Count)
        {
            var tok = t[p];
            if (tok.IsOp(";") && depth == 0) { p++; break; }
            if (depth == 0 && cur.Count > 0)
            {
                if (tok.Is("CASE")) { }
                else if ((tok.Is("END") || tok.Is("ELSE")) && caseDepth > 0) { }
                else if (StartsStatement(tok, cur, false, p + 1 < t.Count ? t[p + 1] : null)) break;
            }
            if (tok.IsOp("(")) depth++;
            else if (tok.IsOp(")")) depth--;
            else if (tok.Is("CASE") && depth == 0) caseDepth++;
            else if (tok.Is("END") && depth == 0 && caseDepth > 0) caseDepth--;
            cur.Add(tok); p++;
        }
        return new SimpleStmt { Toks = cur, Line = line };
    }
}
