/*
 * DAO for AdmCompany records that declares nothing beyond the generic IDao.
 */
namespace PayrollAdminBIZ.DAL.API
{
    interface ICompanyDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmCompany>
    {
    }
}
