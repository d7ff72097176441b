/*
 * Looks up the AdmRolePermission rows that belong to one role id.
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
    internal class RolePermissionDao : BaseDao<AdmRolePermission>, IRolePermissionDao
    {

        public List<AdmRolePermission> GetByRole(Session session, int role)
        {
            XPCollection<AdmRolePermission> uc = new XPCollection<AdmRolePermission>(session);
            // The role id goes into the criteria text as a plain number; if no rows match, the
            // result is an empty list.
            uc.Criteria = CriteriaOperator.Parse($"FKRoleId = {role}");
            return uc.ToList();
        }

    }
}
