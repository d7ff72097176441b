/*
 * DAO for AdmRole records that declares nothing beyond the generic IDao.
 */
namespace PayrollAdminBIZ.DAL.API
{
    interface IRoleDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmRole>
    {
    }
}
