/*
 * Queries and deletes user-role-client assignment rows. Each method filters on one foreign key
 * (user, client or role) by writing the integer id into an XPO criteria string. Lookups return an
 * empty list when nothing matches.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Xpo;
using PayrollAdminBIZ.DAL.API;
using System.Collections.Generic;
using System.Linq;

namespace PayrollAdminBIZ.DAL.Dao
{
	internal class UserRoleClientDao : BaseDao<AdmUsrRoleClient>, IUserRoleClientDao
	{
        public List<AdmUsrRoleClient> GetByUser(Session session, int user)
        {
            var col = new XPCollection<AdmUsrRoleClient>(session);
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKUserId = {user}");
            return col.ToList();
        }
      
        /// <summary>
        /// A client can hold many assignment rows, so a list is returned rather than a single row.
        /// </summary>
        public List<AdmUsrRoleClient> GetByClient(Session session, int client)
        {
            var col = new XPCollection<AdmUsrRoleClient>(session);
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKClientId = {client}");
            return col.ToList();
        }

        public List<AdmUsrRoleClient> GetByRole(Session session, int role)
        {
            var col = new XPCollection<AdmUsrRoleClient>(session);
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKRoleId = {role}");
            return col.ToList();
        }

        public void DeleteByUser(Session session, int user)
        {
            // Matching rows are loaded into a list first, then handed to the session for deletion.
            // With no matches the list is empty and nothing is removed.
            var col = new XPCollection<AdmUsrRoleClient>(session);
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKUserId = {user}");
            var client = col.ToList();
            session.Delete(client);
        }

        public void DeleteByClient(Session session, int client)
        {
            // Uses the same load-then-delete sequence as DeleteByUser, keyed on the client
            // instead.
            var col = new XPCollection<AdmUsrRoleClient>(session);
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKClientId = {client}");
            var mdos = col.ToList();
            session.Delete(mdos);
        }
    }
}
