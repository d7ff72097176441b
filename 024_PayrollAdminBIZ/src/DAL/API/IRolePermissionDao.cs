/*
 * DAO for AdmRolePermission rows that lists the links of one role id on a given Session.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace PayrollAdminBIZ.DAL.API
{
    interface IRolePermissionDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmRolePermission>
    {
        List<ADM.DAL.Mdo.AdmRolePermission> GetByRole(Session session, int role);
    }
}
