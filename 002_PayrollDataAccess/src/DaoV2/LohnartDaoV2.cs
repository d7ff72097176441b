/*
 * Returns the Key_Lohnart values of all wage types whose TypJahresAuswertung column equals the
 * integer value of the given enum member.
 */
using System.Collections.Generic;
using System.Data;
using Commons;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.DaoV2
{
    public class LohnartDaoV2
    {

        public IEnumerable<int> GetLohnartenByTypJahresAuswertung(IDbConnection connection, TypJahresAuswertung typ)
        {
            return connection.Query<int>(
                $"SELECT Key_Lohnart FROM {typeof(SalLohnarten).GetTableName()}" +
                $" WHERE TypJahresAuswertung = @Typ", new {Typ=(int)typ});
        }

    }
}
