/*
 * Finds the history row in effect on a given date for one fk_versicherung key, synchronously or
 * asynchronously, with one shared query. Rows are ordered by Von descending and only the first is
 * read. The result is the row with the latest start on or before the date, or null when every row
 * starts later. Failures carry the SQL, the key and the date in the exception's Data.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Data;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class VersicherungHistoryDaoV2
    {
        public SalVersicherungHist GetActualData(IDbConnection connection, int versKey, DateTime von)
        {
            var (query, param) = GetActualDataQuery(versKey, von);

            try
            {
                return connection.QueryFirstOrDefault<SalVersicherungHist>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-versKey", versKey);
                ex.Data.Add("query-param-von", von);
                throw;
            }
        }

        public async Task<SalVersicherungHist> GetActualDataAsync(IDbConnection connection, int versKey, DateTime von)
        {
            var (query, param) = GetActualDataQuery(versKey, von);

            try
            {
                return await connection.QueryFirstOrDefaultAsync<SalVersicherungHist>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-versKey", versKey);
                ex.Data.Add("query-param-von", von);
                throw;
            }
        }

        private (string query, object param) GetActualDataQuery(int versKey, DateTime von)
        {
            var tableName = typeof(SalVersicherungHist).GetTableName();
            // With rows starting on days D1 < D2 < D3 and a date between D2 and D3, the D2 row is
            // returned. A date equal to D3 returns the D3 row because the comparison is inclusive.
            string query = $"SELECT * FROM {tableName} WHERE fk_versicherung = @versKeyValue AND Von <= @dateValue ORDER BY Von DESC ";

            var param = new
            {
                versKeyValue = versKey,
                dateValue = von
            };

            return (query, param);
        }
    }
}
