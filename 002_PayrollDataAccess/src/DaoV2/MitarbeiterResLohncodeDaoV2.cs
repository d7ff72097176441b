/*
 * Returns every SalMitarbeiterreslohncode row, unfiltered and in no specified order, through
 * Dapper either synchronously or asynchronously. The table name is taken from the entity type.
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
    public class MitarbeiterResLohncodeDaoV2
    {
        public IEnumerable<SalMitarbeiterreslohncode> GetAll(IDbConnection connection)
        {
             return connection.Query<SalMitarbeiterreslohncode>($"SELECT * FROM {typeof(SalMitarbeiterreslohncode).GetTableName()}");
        }

        public async Task<IEnumerable<SalMitarbeiterreslohncode>> GetAllAsync(IDbConnection connection)
        {
            return await connection.QueryAsync<SalMitarbeiterreslohncode>($"SELECT * FROM {typeof(SalMitarbeiterreslohncode).GetTableName()}");
        }
    }
}
