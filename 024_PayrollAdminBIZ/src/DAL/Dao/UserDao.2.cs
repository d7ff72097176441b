/*
 * Looks up a single user by login name.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Commons.API.DAL;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
	internal class UserDao : BaseDao<AdmUser>, IUserDao
	{


        public AdmUser Find(Session session, string login)
        {
            // The login is formatted as a criteria constant rather than pasted in raw, so any
            // quotes in it stay part of the value.
            string log = CriteriaOperator.FormatConstantValue(login);
            var check = new XPCollection<AdmUser>(session);
            check.Criteria = CriteriaOperator.Parse("Loginname = " + log);
            // If several users share a login name, the first match wins; null is returned when
            // none match.
            return check.FirstOrDefault();
        }
    }
}
