/*
 * Reads employee salary rows by sort key. Four methods return every row with sort key 5001 or 5043
 * as a dictionary keyed by FK_MaStelle, in sync and async forms. BySortKeyQuery builds their
 * query, and each adds the query text and key to any exception before rethrowing. GetWert reads
 * one value for a job and sort key, first lifting keys below 5000 into the stored range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.DaoV2
{
    public class SalaerDaoV2
    {
        public Dictionary<int, SalMitarbeitersalaer> GetGrundlohnrbyStellen(IDbConnection connection)
        {
            var (query, param) = BySortKeyQuery(5001);

            try
            {
                // ToDictionary throws if two rows share an FK_MaStelle for this sort key. That
                // error is caught below and enriched like a query failure.
                return connection.Query<SalMitarbeitersalaer>(query, param)
                    .ToDictionary(a => a.FK_MaStelle);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-sortKey", 5001);
                throw;
            }
        }

        public Dictionary<int, SalMitarbeitersalaer> GetSalaerbyStellen(IDbConnection connection)
        {
            var (query, param) = BySortKeyQuery(5043);

            try
            {
                return connection.Query<SalMitarbeitersalaer>(query, param)
                    .ToDictionary(a => a.FK_MaStelle);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-sortKey", 5043);
                throw;
            }
        }

        public async Task<Dictionary<int, SalMitarbeitersalaer>> GetGrundlohnrbyStellenAsync(IDbConnection connection)
        {
            var (query, param) = BySortKeyQuery(5001);

            try
            {
                var results = await connection.QueryAsync<SalMitarbeitersalaer>(query, param);

                return results.ToDictionary(a => a.FK_MaStelle);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-sortKey", 5001);
                throw;
            }
        }

        public async Task<Dictionary<int, SalMitarbeitersalaer>> GetSalaerbyStellenAsync(IDbConnection connection)
        {
            var (query, param) = BySortKeyQuery(5043);

            try
            {
                var results = await connection.QueryAsync<SalMitarbeitersalaer>(query, param);

                return results.ToDictionary(a => a.FK_MaStelle);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-sortKey", 5043);
                throw;
            }
        }

        public double GetWert(IDbConnection connection, int stelle, int sortkey)
        {
            // Keys below 5000 are shifted up, so 43 becomes 5043; keys of 5000 or more are used
            // unchanged.
            if (sortkey < 5000)
            {
                // old db: jedes Salaer wird mit 5000 gespeichert
                sortkey += 5000;
            }

            var query = $@"SELECT * FROM {typeof(SalMitarbeitersalaer).GetTableName()} WHERE FK_MaStelle = @Stelle AND Sortkey = @SortKey";
            var result = connection.QuerySingleOrDefault<SalMitarbeitersalaer>(query, new { Stelle = stelle, SortKey = sortkey });
            // No matching row gives 0, so a missing value and a stored zero look the same. More
            // than one row makes Dapper throw, and no extra context is added here.
            return result?.Wert ?? 0;
        }

        /// <summary>
        /// Shared by all four dictionary methods; only the sort key differs between them.
        /// </summary>
        private (string query, object param) BySortKeyQuery(int sortKey)
        {
            var query = $"SELECT * FROM {typeof(SalMitarbeitersalaer).GetTableName()} WHERE Sortkey = @sortKeyValue";

            var param = new { sortKeyValue = sortKey };

            return (query, param);
        }
    }
}
