using System;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Synchronises the numbering counters (the identity columns) of the client database with the rows they number:
    /// after imports or restores a counter can lag behind the highest key, and the next insert would fail.
    /// </summary>
    public class CounterService
    {
        /// <summary>Sets each table's identity counter to its highest key (tables without rows are left as they are).</summary>
        public void SynchronizeCounters()
        {
            var session = XpoDefault.Session;
            var identities = session.ExecuteQuery("SELECT t.name, c.name FROM sys.tables t JOIN sys.columns c ON c.object_id = t.object_id WHERE c.is_identity = 1")
                .ResultSet[0].Rows.Select(r => (Table: Convert.ToString(r.Values[0]), Column: Convert.ToString(r.Values[1]))).ToList();
            foreach (var (table, column) in identities)
            {
                var max = session.ExecuteScalar($"SELECT MAX([{column.Replace("]", "]]")}]) FROM [{table.Replace("]", "]]")}]");
                if (max == null || max is DBNull)
                    continue;
                session.ExecuteNonQuery("DBCC CHECKIDENT (@p0, RESEED, @p1)", new[] { "p0", "p1" }, new object[] { table, Convert.ToInt64(max) });
            }
        }
    }
}
