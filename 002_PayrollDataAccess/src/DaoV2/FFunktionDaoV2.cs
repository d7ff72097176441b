/*
 * Lists the rows of the table mapped to SalFuehrungsfunktionen that are not flagged inactive,
 * either synchronously or as a task. Both methods share one query text. If the call itself throws,
 * the SQL is added to the exception's Data before the exception is rethrown.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.DaoV2
{
    public class FFunktionDaoV2
    {
        public IEnumerable<SalFuehrungsfunktionen> GetAllActive(IDbConnection connection)
        {
            var query = GetAllActiveQuery();
            try
            {
                return connection.Query<SalFuehrungsfunktionen>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public Task<IEnumerable<SalFuehrungsfunktionen>> GetAllActiveAsync(IDbConnection connection)
        {
            var query = GetAllActiveQuery();
            try
            {
                return connection.QueryAsync<SalFuehrungsfunktionen>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetAllActiveQuery()
        {
            // A NULL inaktiv counts as active, just like 0.
            return $"SELECT * FROM {typeof(SalFuehrungsfunktionen).GetTableName()} WHERE inaktiv = 0 OR inaktiv IS NULL";
        }
    }
}
