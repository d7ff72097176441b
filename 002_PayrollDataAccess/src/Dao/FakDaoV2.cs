/*
 * Reads every row of the table mapped to SalFamilienak through Dapper.Contrib's GetAll, in a
 * blocking and an awaitable form; the caller supplies and owns the connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using Dapper.Contrib.Extensions;
using Commons;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Entities;

namespace Payroll.DataAccess.Dao
{
    public class FakDaoV2
    {
        public IEnumerable<SalFamilienak> GetAll(IDbConnection connection)
        {
            return connection.GetAll<SalFamilienak>();
        }

        public Task<IEnumerable<SalFamilienak>> GetAllAsync(IDbConnection connection)
        {
            return connection.GetAllAsync<SalFamilienak>();
        }
    }
}
