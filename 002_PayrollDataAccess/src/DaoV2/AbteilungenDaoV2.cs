/*
 * Reads department rows from the table mapped to SalAbteilungen through Dapper on a connection the
 * caller supplies. Get looks up one row by key_abteilung. The two GetAllActive methods share one
 * query text that treats a NULL inaktiv flag as active. Each public method builds its SQL through
 * a private helper. On failure it adds the SQL and any parameter to the exception's Data and
 * rethrows with throw, so the original stack trace is kept.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class AbteilungenDaoV2
    {
        public SalAbteilungen Get(IDbConnection connection, int? id)
        {
            // A null id returns null without touching the database.
            if (!id.HasValue)
            {
                return null;
            }

            var (query, param) = GetQuery(id.Value);
            try
            {
                // Null when no row has that key; if several do, the first one read is returned.
                return connection.QueryFirstOrDefault<SalAbteilungen>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-id", id);
                throw;
            }
        }

        public IEnumerable<SalAbteilungen> GetAllActive(IDbConnection connection)
        {
            var query = GetAllActiveQuery();
            try
            {
                // Dapper buffers the rows by default, so query errors surface here inside the try
                // and get the SQL attached.
                return connection.Query<SalAbteilungen>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public async Task<IEnumerable<SalAbteilungen>> GetAllActiveAsync(IDbConnection connection)
        {
            var query = GetAllActiveQuery();
            try
            {
                return await connection.QueryAsync<SalAbteilungen>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetAllActiveQuery()
        {
            return $"SELECT * FROM {typeof(SalAbteilungen).GetTableName()} WHERE inaktiv = 0 OR inaktiv IS NULL";
        }

        private (string query, object param) GetQuery(int id)
        {
            string query = $"SELECT * FROM {typeof(SalAbteilungen).GetTableName()} WHERE key_abteilung = @idValue ";

            var param = new
            {
                idValue = id
            };

            return (query, param);
        }
    }
}
