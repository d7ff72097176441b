// SQL Server stand-in: T-SQL's nested joins without parentheses ("A JOIN B JOIN C ON c1 ON c2") made explicit for SQLite.
namespace SqlServerStandIn;

public static class Joins
{
    static readonly HashSet<string> JoinWords = new(StringComparer.OrdinalIgnoreCase) { "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER" };
    static readonly HashSet<string> Ends = new(StringComparer.OrdinalIgnoreCase)
    { "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR", "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "LIMIT", "OFFSET" };

    /// <summary>Rewrites the FROM clauses that nest joins; others stay as written.</summary>
    public static List<Token> Nest(List<Token> t)
    {
        var o = new List<Token>();
        for (int i = 0; i < t.Count; i++)
        {
            o.Add(t[i]);
            if (!t[i].Is("FROM")) continue;
            var p = new P(t, i + 1);
            // A FROM clause that fails to parse here is passed on unchanged, so a join missing one
            // of its ON clauses reaches SQLite, which accepts a JOIN without ON, while SQL Server
            // rejects it as a syntax error.
            try
            {
                var res = p.Joined();
                if (p.Nested) { o.AddRange(res); i = p.I - 1; }
            }
            catch (SqlError) { }
            catch (ArgumentOutOfRangeException) { }
        }
        return o;
    }

    sealed class P
    {
        readonly List<Token> t;
        public int I;
        public bool Nested;
        public P(List<Token> t, int i) { this.t = t; I = i; }

        bool AtEnd => I >= t.Count || t[I].IsOp(")") || t[I].IsOp(";") || t[I].Kind == TokKind.Word && Ends.Contains(t[I].Text);
        bool AtJoin => I < t.Count && t[I].Kind == TokKind.Word && JoinWords.Contains(t[I].Text);

        public List<Token> Joined()
        {
            var r = Primary();
            while (!AtEnd)
            {
                if (t[I].IsOp(",")) { r.Add(t[I++]); r.AddRange(Primary()); continue; }
                if (!AtJoin) throw new SqlError(0, "");
                var kw = Keywords();
                if (kw.Any(k => k.Is("CROSS"))) { r.AddRange(kw); r.AddRange(Primary()); continue; }
                var right = RightRef();
                r.AddRange(kw); r.AddRange(right);
                r.AddRange(On());
            }
            return r;
        }

        List<Token> RightRef()
        {
            var r = Primary();
            while (AtJoin)
            {
                Nested = true;
                var kw = Keywords();
                var r2 = RightRef();
                var on = On();
                var n = new List<Token> { Rewriter.Op("(") };
                n.AddRange(r); n.AddRange(kw); n.AddRange(r2); n.AddRange(on); n.Add(Rewriter.Op(")"));
                r = n;
            }
            return r;
        }

        List<Token> Keywords()
        {
            var k = new List<Token>();
            while (AtJoin) { k.Add(t[I]); if (t[I++].Is("JOIN")) break; }
            return k;
        }

        List<Token> On()
        {
            if (I >= t.Count || !t[I].Is("ON")) throw new SqlError(0, "");
            var r = new List<Token> { t[I++] };
            int d = 0;
            while (I < t.Count)
            {
                var x = t[I];
                if (d == 0 && (x.Is("ON") || AtJoin || AtEnd)) break;
                if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
                r.Add(x); I++;
            }
            return r;
        }

        List<Token> Primary()
        {
            var r = new List<Token>();
            if (I >= t.Count) throw new SqlError(0, "");
            if (t[I].IsOp("("))
            {
                int c = Rewriter.Close(t, I);
                r.AddRange(t.GetRange(I, c - I + 1)); I = c + 1;
            }
            else
            {
                if (!t[I].IsName) throw new SqlError(0, "");
                r.Add(t[I++]);
                while (I + 1 < t.Count && t[I].IsOp(".") && (t[I + 1].IsName || t[I + 1].IsOp("."))) { r.Add(t[I++]); if (t[I].IsName) r.Add(t[I++]); }
            }
            if (I < t.Count && t[I].Is("AS")) r.Add(t[I++]);
            if (I < t.Count && t[I].IsName && !(t[I].Kind == TokKind.Word && (JoinWords.Contains(t[I].Text) || Ends.Contains(t[I].Text) || t[I].Is("ON") || t[I].Is("WITH")))) r.Add(t[I++]);
            if (I + 1 < t.Count && t[I].Is("WITH") && t[I + 1].IsOp("(")) { int c = Rewriter.Close(t, I + 1); r.AddRange(t.GetRange(I, c - I + 1)); I = c + 1; }
            return r;
        }
    }
}
