/*
 * DAO for AdmPermission records that declares nothing beyond the generic IDao.
 */
namespace PayrollAdminBIZ.DAL.API
{
    interface IPermissionDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmPermission>
    {
    }
}
