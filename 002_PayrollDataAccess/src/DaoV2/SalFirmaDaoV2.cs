/*
 * Loads a SalFirma row by key through Dapper.Contrib, using key 1 when no id is given and yielding
 * null if the row is absent.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using Dapper.Contrib.Extensions;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.DaoV2
{
    public class SalFirmaDaoV2
    {
        public async Task<SalFirma> GetAsync(IDbConnection connection, int id = 1)
        {
            return await connection.GetAsync<SalFirma>(id);
        }
    }
}
