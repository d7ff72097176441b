/*
 * Reads every row of the SalFunktionen table that counts as active, either blocking or
 * asynchronously, with both paths sharing one query builder.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.DaoV2
{
    public class FunktionDaoV2
    {
        public IEnumerable<SalFunktionen> GetAllActive(IDbConnection connection)
        {
            var query = GetAllActiveQuery();
            try
            {
                return connection.Query<SalFunktionen>(query);
            }
            catch (System.Exception ex)
            {
                // The SQL text is attached to the exception under "query" so callers can see which
                // statement failed, and the bare throw keeps the original stack trace.
                ex.Data.Add("query", query);
                throw;
            }
        }

        public async Task<IEnumerable<SalFunktionen>> GetAllActiveAsync(IDbConnection connection)
        {
            var query = GetAllActiveQuery();
            try
            {
                return await connection.QueryAsync<SalFunktionen>(query);
            }
            catch (System.Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetAllActiveQuery()
        {
            // Rows with a NULL inaktiv are treated as active as well as those with 0, since a
            // plain "inaktiv = 0" would not match NULL.
            return $"SELECT * FROM {typeof(SalFunktionen).GetTableName()} WHERE inaktiv = 0 OR inaktiv IS NULL";
        }
    }
}
