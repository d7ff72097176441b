/*
 * Returns a user's option record, and creates one with defaults if none exists yet.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class UserOptionsDao : BaseDao<AdmUserOpt>, IUserOptionsDao
    {

        public AdmUserOpt GetByUser(Session session, int user)
        {
            XPCollection<AdmUserOpt> uc = new XPCollection<AdmUserOpt>(session);
            uc.Criteria = CriteriaOperator.Parse($"FKAdmUser = {user}");
            // SingleOrDefault throws if a user has more than one option row.
            AdmUserOpt? userOpt = uc.SingleOrDefault();
            if (userOpt == null)
            {
                // The new row names the user as its own creator, with Language 1 and UseLastClient
                // off; with a UnitOfWork session, Save takes effect only when the session commits.
                userOpt = new AdmUserOpt(session) { FKAdmUser = user, CreatedOn = DateTime.Now, FKCreatedBy = user, Language = 1 , UseLastClient = false};
                userOpt.Save();
            }
            return userOpt;
        }
    }
}
