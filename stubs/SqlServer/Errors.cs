// SQL Server stand-in: SQLite errors told as the SQL Server errors (numbers and texts) that client code checks.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Errors
{
    [ThreadStatic] public static SqlError LastFunctionError;

    public static SqlError FromSqlite(SqliteException e)
    {
        var m = e.Message;
        var fe = LastFunctionError;
        LastFunctionError = null;
        if (fe != null && m.Contains(fe.Message)) return fe;
        Match x;
        if ((x = Regex.Match(m, @"no such table: ([^\s'""]+)")).Success) return new SqlError(208, $"Invalid object name '{Clean(x.Groups[1].Value)}'.");
        if ((x = Regex.Match(m, @"no such column: ([^\s'""]+)")).Success) return new SqlError(207, $"Invalid column name '{Clean(x.Groups[1].Value)}'.");
        if ((x = Regex.Match(m, @"UNIQUE constraint failed: (\S+)")).Success) return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key ({x.Groups[1].Value}).", 14);
        if (m.Contains("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
        if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
            return new SqlError(515, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{x.Groups[1].Value}'; column does not allow nulls. INSERT fails.");
        if ((x = Regex.Match(m, @"CHECK constraint failed: (\S+)")).Success) return new SqlError(547, $"The statement conflicted with the CHECK constraint \"{x.Groups[1].Value}\".");
        if ((x = Regex.Match(m, @"(?:table|view|index) (\S+) already exists")).Success) return new SqlError(2714, $"There is already an object named '{Clean(x.Groups[1].Value)}' in the database.");
        if ((x = Regex.Match(m, @"duplicate column name: (\S+)")).Success) return new SqlError(2705, $"Column names in each table must be unique. Column name '{x.Groups[1].Value}' is specified more than once.");
        if ((x = Regex.Match(m, @"near ""([^""]*)"": syntax error")).Success) return new SqlError(102, $"Incorrect syntax near '{x.Groups[1].Value}'.", 15);
        if ((x = Regex.Match(m, @"no such function: (\S+)")).Success) return new SqlError(195, $"'{x.Groups[1].Value}' is not a recognized built-in function name.", 15);
        if (m.Contains("database is locked") || m.Contains("database table is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
        if (e.InnerException is SqlError inner) return inner;
        // Any SQLite message not matched above becomes error 50000 carrying the SQLite text,
        // unlike SQL Server, where each engine error has its own number and 50000 belongs to user
        // RAISERROR messages.
        return new SqlError(50000, "SQLite: " + Regex.Replace(m, @"^SQLite Error \d+: ", "").Trim('\''));
    }

    static string Clean(string s) => s.Trim('"', '\'', '[', ']');
}
