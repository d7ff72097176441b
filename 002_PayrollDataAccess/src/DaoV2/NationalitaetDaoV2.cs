/*
 * Finds one non-deleted row of the table mapped to SalNationalitaeten by its kuerzel code,
 * synchronously or asynchronously, with one shared parameterised query. Dapper's
 * QuerySingleOrDefault returns null when nothing matches and throws when more than one non-deleted
 * row has the code. The code is therefore expected to be unique among rows with deleted = 0. On
 * failure only the SQL, not the code, is added to the exception's Data.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Data;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class NationalitaetDaoV2
    {
        public SalNationalitaeten GetByIsoCode(IDbConnection connection, string isoCode)
        {
            var (query, param) = GetByIsoCodeQuery(isoCode);
            try
            {
                return connection.QuerySingleOrDefault<SalNationalitaeten>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public async Task<SalNationalitaeten> GetByIsoCodeAsync(IDbConnection connection, string isoCode)
        {
            var (query, param) = GetByIsoCodeQuery(isoCode);
            try
            {
                return await connection.QuerySingleOrDefaultAsync<SalNationalitaeten>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private (string query, object param) GetByIsoCodeQuery(string isoCode)
        {
            string query = $"SELECT * FROM {typeof(SalNationalitaeten).GetTableName()} WHERE deleted = 0 AND kuerzel = @isoCodeValue";

            var param = new
            {
                isoCodeValue = isoCode ?? string.Empty
            };

            return (query, param);
        }
    }
}
