/*
 * Reads and deletes the user–role–client links, filtered by user, client or role; each method
 * builds an XPCollection with a parsed foreign-key criterion in the given session.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class UserRoleClientDao : BaseDao<AdmUsrRoleClient>, IUserRoleClientDao
    {

        /// <summary>
        /// Returns an empty list when the user has no links; the same holds for GetByClient and
        /// GetByRole.
        /// </summary>
        public List<AdmUsrRoleClient> GetByUser(Session session, int user)
        {
            XPCollection<AdmUsrRoleClient> uc = new XPCollection<AdmUsrRoleClient>(session);
            uc.Criteria = CriteriaOperator.Parse($"FKUserId = {user}");
            return uc.ToList();
        }

        public List<AdmUsrRoleClient> GetByClient(Session session, int client)
        {
            XPCollection<AdmUsrRoleClient> uc = new XPCollection<AdmUsrRoleClient>(session);
            uc.Criteria = CriteriaOperator.Parse($"FKClientId = {client}");
            return uc.ToList();
        }

        public List<AdmUsrRoleClient> GetByRole(Session session, int role)
        {
            XPCollection<AdmUsrRoleClient> uc = new XPCollection<AdmUsrRoleClient>(session);
            uc.Criteria = CriteriaOperator.Parse($"FKRoleId = {role}");
            return uc.ToList();
        }

        /// <summary>
        /// The matching links are loaded first and then handed to session.Delete; an empty match
        /// deletes nothing, and in a UnitOfWork the rows go when it commits.
        /// </summary>
        public void DeleteByUser(Session session, int user)
        {
            XPCollection<AdmUsrRoleClient> uc = new XPCollection<AdmUsrRoleClient>(session);
            uc.Criteria = CriteriaOperator.Parse($"FKUserId = {user}");
            List<AdmUsrRoleClient> list = uc.ToList();
            session.Delete(list);
        }

        /// <summary>
        /// Works like DeleteByUser but filters on the client foreign key.
        /// </summary>
        public void DeleteByClient(Session session, int client)
        {
            XPCollection<AdmUsrRoleClient> uc = new XPCollection<AdmUsrRoleClient>(session);
            uc.Criteria = CriteriaOperator.Parse($"FKClientId = {client}");
            List<AdmUsrRoleClient> list = uc.ToList();
            session.Delete(list);
        }
    }
}
