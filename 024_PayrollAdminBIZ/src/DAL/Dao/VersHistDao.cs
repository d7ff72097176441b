/*
 * Binds the inherited BaseDao data access to AdmVersHist and exposes it as IVersHistDao.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    class VersHistDao : BaseDao<AdmVersHist>, IVersHistDao
    {
    }
}
