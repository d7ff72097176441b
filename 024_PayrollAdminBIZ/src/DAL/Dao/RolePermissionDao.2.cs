/*
 * Reads role-permission links from the XPO session, filtered by role id.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Xpo;
using NLog;
using System.Collections.Generic;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
	internal class RolePermissionDao : BaseDao<AdmRolePermission>, IRolePermissionDao
	{
        public List<AdmRolePermission> GetByRole(Session session, int role)
        {
            var col = new XPCollection<AdmRolePermission>(session);
            // The integer role id is written straight into the criteria text, and a role with no
            // links yields an empty list rather than null.
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKRoleId = {role}");
            return col.ToList();
        }
    }
}
