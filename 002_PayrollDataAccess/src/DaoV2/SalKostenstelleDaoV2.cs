/*
 * Returns every row of the table mapped to SalKostenstelle whose fk_lohnlauf column equals the
 * given lohnlaufId.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;

namespace Payroll.DataAccess.DaoV2
{
    public class SalKostenstelleDaoV2
    {
        public IEnumerable<SalKostenstelle> GetAll(IDbConnection connection, int lohnlaufId)
        {
            var query = GetAll(lohnlaufId);
            try
            {
                return connection.Query<SalKostenstelle>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetAll(int lohnlaufId)
        {
            // The id is written into the SQL as a literal rather than passed as a parameter, so
            // the SQL in the exception's Data already holds the value. The column name comes from
            // nameof on SalKstVerteilung, which yields only the text fk_lohnlauf.
            var query = $"SELECT * FROM {typeof(SalKostenstelle).GetTableName()} " +
                        $"WHERE {nameof(SalKstVerteilung.fk_lohnlauf)} = {lohnlaufId}";

            return query;
        }
    }
}
