// SQL Server stand-in: T-SQL's "+" adds numbers and joins strings; where the operands' types are not known from the text, __plus decides per row.
namespace SqlServerStandIn;

public static class Plus
{
    static readonly HashSet<string> Boundaries = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "WHEN", "THEN", "ELSE", "ON", "SET", "AS", "BY", "HAVING", "IN", "IS", "LIKE", "BETWEEN",
        "VALUES", "RETURNING", "LIMIT", "OFFSET", "UNION", "ALL", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "FULL", "GROUP", "ORDER",
        "ASC", "DESC", "DISTINCT", "INTO", "UPDATE", "DELETE", "INSERT", "EXISTS", "ESCAPE", "COLLATE", "NULL", "EXCEPT", "INTERSECT", "OVER", "PARTITION"
    };

    static bool IsBoundary(Token t) =>
        t.Kind == TokKind.Op && t.Text is "," or "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" or "||" or ";" ||
        t.Kind == TokKind.Word && Boundaries.Contains(t.Text);

    static bool EndsOperand(Token t) =>
        t.Kind is TokKind.Number or TokKind.String or TokKind.Variable or TokKind.Quoted or TokKind.Binary || t.IsOp(")") ||
        t.Kind == TokKind.Word && !Boundaries.Contains(t.Text) && !t.Is("CASE");

    /// <summary>Rewrites ambiguous binary '+' into __plus(a, b).</summary>
    public static List<Token> Rewrite(List<Token> t)
    {
        if (!t.Any(x => x.IsOp("+"))) return t;
        var o = new List<Token>();
        int i = 0;
        Level(t, ref i, o, null);
        return o;
    }

    // processes tokens up to the closing token of the current level (")" or END), writing to o
    static void Level(List<Token> t, ref int i, List<Token> o, string close)
    {
        var run = new List<Token>();
        void FlushRun() { o.AddRange(RewriteRun(run)); run.Clear(); }
        while (i < t.Count)
        {
            var x = t[i];
            if (close != null && (close == ")" ? x.IsOp(")") : x.Is("END"))) { FlushRun(); o.Add(x); i++; return; }
            if (x.IsOp("(") || x.Is("CASE"))
            {
                // a group is one operand of the current run
                var g = new List<Token> { x }; i++;
                Level(t, ref i, g, x.IsOp("(") ? ")" : "END");
                run.AddRange(g);
                continue;
            }
            if (IsBoundary(x)) { FlushRun(); o.Add(x); i++; continue; }
            run.Add(x); i++;
        }
        FlushRun();
    }

    static List<Token> RewriteRun(List<Token> run)
    {
        // split at top-level binary + and - (groups are already single operands: track depth)
        var terms = new List<List<Token>> { new() };
        var ops = new List<string>();
        int d = 0;
        for (int k = 0; k < run.Count; k++)
        {
            var x = run[k];
            if (x.IsOp("(") || x.Is("CASE")) d++;
            else if (x.IsOp(")") || x.Is("END")) d--;
            // Only + and - split terms, so &, ^ and | stay inside a term: a + b & c becomes
            // __plus(a, b & c), while SQL Server ranks these operators with + and reads it left to
            // right as (a + b) & c.
            bool binary = d == 0 && (x.IsOp("+") || x.IsOp("-")) && terms[^1].Count > 0 && EndsOperand(terms[^1][^1]);
            if (binary) { ops.Add(x.Text); terms.Add(new List<Token>()); continue; }
            terms[^1].Add(x);
        }
        if (!ops.Contains("+") || terms.Any(tt => tt.Count == 0)) return new List<Token>(run);
        var acc = terms[0];
        for (int k = 0; k < ops.Count; k++)
        {
            var next = terms[k + 1];
            if (ops[k] == "-" || IsNumber(acc) && IsNumber(next))
            {
                acc = new List<Token>(acc) { Rewriter.Op(ops[k]) };
                acc.AddRange(next);
                if (ops[k] == "-" && k + 1 < ops.Count && ops[k + 1] == "+") acc = Wrap(acc);
                continue;
            }
            var call = new List<Token> { Session.W_("__plus"), Rewriter.Op("(") };
            call.AddRange(acc); call.Add(Rewriter.Op(",")); call.AddRange(next); call.Add(Rewriter.Op(")"));
            acc = call;
        }
        return acc;
    }

    static List<Token> Wrap(List<Token> x) { var r = new List<Token> { Rewriter.Op("(") }; r.AddRange(x); r.Add(Rewriter.Op(")")); return r; }

    static bool IsNumber(List<Token> term) => term.Count == 1 && term[0].Kind == TokKind.Number;
}
