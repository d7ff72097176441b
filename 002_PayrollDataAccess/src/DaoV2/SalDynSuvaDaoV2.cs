/*
 * Loads every row of the table mapped to SalDynsuva whose fk_versichhist matches the given
 * versHistId, using a parameterised query. The rows are read in full into a List, which is empty
 * rather than null when there is no match. A failing query rethrows with the SQL and the id added
 * to the exception's Data.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.DataAccess.DaoV2
{
    public class SalDynSuvaDaoV2
    {
        public List<SalDynsuva> Get(IDbConnection connection, int versHistId)
        {
            var (query, param) = ByVersHist(versHistId);
            try
            {
                return connection.Query<SalDynsuva>(query, param).ToList();
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-versHistId", versHistId);
                throw;
            }
        }

        private (string query, object param) ByVersHist(int versHist)
        {
            var tableName = typeof(SalDynsuva).GetTableName();
            string query = $"SELECT * FROM {tableName} WHERE fk_versichhist = @versHistKeyValue";

            var param = new
            {
                versHistKeyValue = versHist
            };

            return (query, param);
        }
    }
}
