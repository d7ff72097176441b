/*
 * DAO for AdmDbTemplate2 records that declares nothing beyond the generic IDao.
 */
namespace PayrollAdminBIZ.DAL.API
{
    interface IDbTemplateDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmDbTemplate2>
    {
    }
}
