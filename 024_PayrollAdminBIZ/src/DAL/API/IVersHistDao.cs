/*
 * DAO for AdmVersHist records that declares nothing beyond the generic IDao.
 */
namespace PayrollAdminBIZ.DAL.API
{
    interface IVersHistDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmVersHist>
    {
    }
}
