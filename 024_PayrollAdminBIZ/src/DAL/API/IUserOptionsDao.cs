/*
 * DAO for AdmUserOpt rows that fetches the options of one user id.
 */
using DevExpress.Xpo;

namespace PayrollAdminBIZ.DAL.API
{
    interface IUserOptionsDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmUserOpt>
    {
        ADM.DAL.Mdo.AdmUserOpt GetByUser(Session session, int user);
    }
}
