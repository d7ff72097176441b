/*
 * Loads one SalOrtschaften row by key through Dapper.Contrib, either synchronously or
 * asynchronously, and converts it to the model PlzOrtStruct. Both methods return null when no row
 * has that key.
 */
using System.Data;
using System.Threading.Tasks;
using Dapper.Contrib.Extensions;
using Payroll.DataAccess;
using Payroll.DataAccess.Entities;

namespace Payroll.DataAccess.Dao;

public class PLZOrtDaoV2
{
    public Model.PlzOrtStruct? GetData(
        IDbConnection connection,
        int? key)
    {
        var ortschaftEntity = connection.Get<SalOrtschaften>(key);
        if (ortschaftEntity == null)
        {
            return null;
        }

        return Map(ortschaftEntity);
    }

    public async Task<Model.PlzOrtStruct?> GetDataAsync(IDbConnection connection, int? key)
    {
        var ortschaftEntity = await connection.GetAsync<SalOrtschaften>(key);
        if (ortschaftEntity == null)
        {
            return null;
        }

        return Map(ortschaftEntity);
    }

    /// <summary>
    /// Copies field by field, renaming key_plzortnr to key and changing only the capitalisation of
    /// deleted and zusatzZiffer. Both read methods share this, so a new column needs adding here
    /// only once.
    /// </summary>
    private Model.PlzOrtStruct Map(SalOrtschaften s)
    {
        return new Model.PlzOrtStruct
        {
            key = s.key_plzortnr,
            kt = s.kt,
            land = s.land,
            ort = s.ort,
            plz = s.plz,
            GDENr = s.GDENr,
            Deleted = s.deleted,
            Manuell = s.Manuell,
            gemeinde = s.gemeinde,
            Zusatzziffer = s.zusatzZiffer
        };
    }
}
