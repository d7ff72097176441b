/*
 * Looks up a user by login name.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class UserDao : BaseDao<AdmUser>, IUserDao
    {
        public AdmUser Find(Session session, string login)
        {
            // FormatConstantValue turns the login into a quoted criteria literal, so its
            // characters cannot change the filter; FirstOrDefault gives null when nothing matches.
            var value = CriteriaOperator.FormatConstantValue(login);
            XPCollection<AdmUser> uc = new XPCollection<AdmUser>(session);
            uc.Criteria = CriteriaOperator.Parse("Loginname = " + value);
            return uc.FirstOrDefault();
        }
    }
}
