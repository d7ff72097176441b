using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

using Dapper.Contrib.Extensions;
using Payroll.DataAccess.Entities;

namespace Payroll.DataAccess.DaoV2
{
    public class StelleDaoV2
    {
        /// <summary>
        /// Holt alle Vorlagen.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IEnumerable<SalStellen> GetAll(IDbConnection connection)
        {
            return connection.GetAll<SalStellen>();
        }

        /// <summary>
        /// Holt alle Vorlagen.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public async Task<IEnumerable<SalStellen>> GetAllAsync(IDbConnection connection)
        {
            return await connection.GetAllAsync<SalStellen>();
        }
    }
}
