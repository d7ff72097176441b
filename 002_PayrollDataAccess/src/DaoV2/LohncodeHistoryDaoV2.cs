/*
 * Reads SalLohncodeHist rows through Dapper, either one row by its key or the row in force for an
 * employee at a given date. Private builders return the SQL together with an anonymous parameter
 * object, so the synchronous and asynchronous variants run identical queries. Each public method
 * adds the SQL text and its argument values to Exception.Data before rethrowing.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Data;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class LohncodeHistoryDaoV2
    {
        public SalLohncodeHist Get(IDbConnection connection, int key)
        {
            var (query, queryParam) = GetQuery(key);

            try
            {
                // QueryFirstOrDefault yields null when no row has that key.
                return connection.QueryFirstOrDefault<SalLohncodeHist>(query, queryParam);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-key", key);
                // The bare throw keeps the original stack trace and passes on the added Data
                // entries.
                throw;
            }
        }
        public SalLohncodeHist GetActualData(IDbConnection connection, int persKey, DateTime von)
        {
            var (query, queryParam) = GetActualDataQuery(persKey, von);

            try
            {
                return connection.QueryFirstOrDefault<SalLohncodeHist>(query, queryParam);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-persKey", persKey);
                ex.Data.Add("query-param-von", von);
                throw;
            }
        }

        public async Task<SalLohncodeHist> GetActualDataAsync(IDbConnection connection, int persKey, DateTime von)
        {
            var (query, queryParam) = GetActualDataQuery(persKey, von);
            try
            {
                return await connection.QueryFirstOrDefaultAsync<SalLohncodeHist>(query, queryParam);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-persKey", persKey);
                ex.Data.Add("query-param-von", von);
                throw;
            }
        }
        private (string query, object param) GetActualDataQuery(int persKey, DateTime von)
        {
            // Rows are limited to a Von on or before the date and sorted newest first, so the
            // caller's first-row read picks the latest entry not after the date. For example, with
            // Von values in months 1 and 9 of a year and a date in month 6, the month-1 row is
            // returned. If every Von is later, the result is null.
            var query = $"SELECT * FROM {typeof(SalLohncodeHist).GetTableName()} WHERE {nameof(SalLohncodeHist.fk_mitarbeiter)} = @persKeyValue AND Von <= @dateValue ORDER BY {nameof(SalLohncodeHist.Von)} DESC ";

            var queryParam = new
            {
                persKeyValue = persKey,
                dateValue = von
            };

            return (query, queryParam);
        }

        private (string queryString, object param) GetQuery(int key)
        {
            var query = $"SELECT * FROM {typeof(SalLohncodeHist).GetTableName()} WHERE {nameof(SalLohncodeHist.key_lohncodeHist)} = @keyValue ";

            var queryParam = new
            {
                keyValue = key
            };

            return (query, queryParam);
        }
    }
}
