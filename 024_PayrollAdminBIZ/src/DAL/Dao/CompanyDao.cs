/*
 * Binds the inherited BaseDao data access to AdmCompany and exposes it as ICompanyDao.
 */
using ADM.DAL.Mdo;
using PayrollAdminBIZ.DAL.API;
using Commons.DAL;

namespace PayrollAdminBIZ.DAL.Dao
{
    class CompanyDao : BaseDao<AdmCompany>, ICompanyDao
    {
    }
}
