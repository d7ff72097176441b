/*
 * Returns a user's option record, creating and saving a default one on first access, so callers
 * never receive null.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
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
            var col = new XPCollection<AdmUserOpt>(session);
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKAdmUser = {user}");
            // SingleOrDefault throws if a user has more than one option row.
            var mdo = col.SingleOrDefault();
            if(mdo == null)
            {
                mdo = new AdmUserOpt(session);
                mdo.FKAdmUser = user;
                // The new record is stamped with the local time and names the user as its own
                // creator. It is saved right away, so the next call finds it.
                mdo.CreatedOn = DateTime.Now;
                mdo.FKCreatedBy = user;
                mdo.Language = 1;
                mdo.UseLastClient = false;
                mdo.Save();
            }

            return mdo;
        }
    }
}
