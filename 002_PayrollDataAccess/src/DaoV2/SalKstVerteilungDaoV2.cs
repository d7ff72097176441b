/*
 * Returns the rows of the table mapped to SalKstVerteilung that belong to one lohnlaufId and have
 * stammkst equal to 1.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;

namespace Payroll.DataAccess.DaoV2
{
    public class SalKstVerteilungDaoV2
    {
        public IEnumerable<SalKstVerteilung> GetAllMainCostCenters(IDbConnection connection, int lohnlaufId)
        {
            var query = GetAllActiveQuery(lohnlaufId);
            try
            {
                return connection.Query<SalKstVerteilung>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetAllActiveQuery(int lohnlaufId)
        {
            // Rows with stammkst 0 or NULL are left out. The id is embedded as a literal, so the
            // SQL added to a failing exception already contains it.
            string query = $"SELECT * FROM {typeof(SalKstVerteilung).GetTableName()} WHERE stammkst = 1 " +
                           $"AND {nameof(SalKstVerteilung.fk_lohnlauf)} = {lohnlaufId}";

            return query;
        }
    }
}
