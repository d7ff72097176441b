/*
 * Reads rows of the table mapped to SalFirmaLohnlaeufe: either the row flagged aktiv = 1, or the
 * row whose key_Lohnlauf equals a given id, in blocking or async form. Each public method gets its
 * SQL from a private helper, adds that SQL to the exception's Data on failure, and rethrows.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
namespace Payroll.DataAccess.Dao
{
    public class FirmaLohnlaeufeDaoV2
    {
        public SalFirmaLohnlaeufe GetActiveLohnlaufQuery(IDbConnection connection)
        {
            var query = GetActiveLohnlaufQuery();

            try
            {
                // QueryFirst throws when no row is active; when several rows are active it returns
                // whichever one the database sends first, because the query has no ORDER BY.
                return connection.QueryFirst<SalFirmaLohnlaeufe>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public async Task<SalFirmaLohnlaeufe> GetLohnlaufQueryAsync(IDbConnection connection, int salaryCycleId)
        {
            var query = GetLohnlaufQuery();

            try
            {
                // The anonymous object's property name binds to @salaryCycleId; an id with no
                // matching row makes QueryFirstAsync throw.
                return await connection.QueryFirstAsync<SalFirmaLohnlaeufe>(query, new { salaryCycleId });
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public SalFirmaLohnlaeufe GetLohnlaufQuery(IDbConnection connection, int salaryCycleId)
        {
            var query = GetLohnlaufQuery();

            try
            {
                return connection.QueryFirst<SalFirmaLohnlaeufe>(query, new { salaryCycleId });
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetLohnlaufQuery()
        {
            var keyLohnlauf = "key_Lohnlauf";

            return $"SELECT * FROM {typeof(SalFirmaLohnlaeufe).GetTableName()} " +
                $"WHERE {keyLohnlauf} = @salaryCycleId ";
        }

        private string GetActiveLohnlaufQuery()
        {
            var tableName = typeof(SalFirmaLohnlaeufe).GetTableName();
            return $"SELECT * FROM {tableName} WHERE aktiv = 1";
        }
    }
}
