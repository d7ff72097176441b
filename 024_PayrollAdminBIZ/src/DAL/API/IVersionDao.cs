/*
 * DAO for AdmVersion records that declares nothing beyond the generic IDao.
 */
namespace PayrollAdminBIZ.DAL.API
{
    interface IVersionDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmVersion>
    {
    }
}
