/*
 * Returns every row of the table mapped to SalLohnartenIndBasen, unfiltered and ordered by
 * Fk_Lohnart from highest to lowest. On failure the SQL is added to the exception's Data and the
 * exception is rethrown.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;

namespace Payroll.DataAccess.DaoV2
{
    public class LohnartIndBasenDaoV2
    {
        public IEnumerable<SalLohnartenIndBasen> GetBasisLohnarten(IDbConnection connection)
        {
            var query = GetActualDataQuery();
            try
            {
                return connection.Query<SalLohnartenIndBasen>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetActualDataQuery()
        {
            return $"SELECT * FROM {typeof(SalLohnartenIndBasen).GetTableName()} ORDER BY Fk_Lohnart DESC ";
        }
    }
}
