/*
 * Data access for AdmDbTemplate2 records, using only what BaseDao provides.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class DbTemplateDao : BaseDao<AdmDbTemplate2>, IDbTemplateDao
    {
    }
}
