/*
 * Loads every report label row without any filter. A blocking and an awaitable form run the same
 * query, built from SalReportLabel's table name.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.Model;

using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class ReportsLabelDaoV2
    {
        public async Task<IEnumerable<Entities.SalReportLabel>> GetAllAsync(IDbConnection connection)
        {
            string query = $"SELECT * FROM {typeof(SalReportLabel).GetTableName()} ";
            var items = await connection.QueryAsync<Entities.SalReportLabel>(query);
            return items;
        }

        public IEnumerable<Entities.SalReportLabel> GetAll(IDbConnection connection)
        {
            string query = $"SELECT * FROM {typeof(SalReportLabel).GetTableName()} ";
            // Dapper buffers the rows by default, so the result is already materialized even
            // though it is typed as IEnumerable.
            var items = connection.Query<Entities.SalReportLabel>(query);
            return items;
        }
    }
}
