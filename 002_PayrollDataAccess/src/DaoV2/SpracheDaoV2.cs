/*
 * Loads every language row through Dapper.Contrib and turns each into a SpracheModel. A blocking
 * and an async form share one mapping.
 */
using Dapper.Contrib.Extensions;
using Payroll.DataAccess.Entities;
using Payroll.Model;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class SpracheDaoV2
    {
        /// <summary>
        /// Liefert alle Sprachen.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IEnumerable<SpracheModel> GetAll(IDbConnection connection)
        {
            // Select is deferred, so each SpracheModel is created when the caller enumerates, and
            // created again on every further enumeration.
            return connection.GetAll<SalSprachen>().Select(s => Map(s));
        }

        public async Task<IEnumerable<SpracheModel>> GetAllAsync(IDbConnection connection)
        {
            return (await connection.GetAllAsync<SalSprachen>()).Select(s => Map(s));
        }

        /// <summary>
        /// Mappt die DB entity auf ein model.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private SpracheModel Map(SalSprachen source)
        {
            // Arguments are positional: the key, the four designations in order 0 to 3, then
            // kuerzel. The text is passed untrimmed.
            return new SpracheModel(source.Key_Sprache, source.Bezeichnung0, source.Bezeichnung1, source.Bezeichnung2, source.Bezeichnung3, source.kuerzel);
        }
    }
}
