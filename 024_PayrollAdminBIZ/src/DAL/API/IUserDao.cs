/*
 * DAO for AdmUser rows that finds one user by login on a Session.
 */
using DevExpress.Xpo;

namespace PayrollAdminBIZ.DAL.API
{
    interface IUserDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmUser>
    {
        ADM.DAL.Mdo.AdmUser Find(Session session, string login);
    }
}
