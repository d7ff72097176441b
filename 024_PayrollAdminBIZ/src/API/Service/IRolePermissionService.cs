/*
 * Generic service for role-permission links that can also return the IPermission list of one role.
 */
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Service
{
    public interface IRolePermissionService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IRolePermission>
    {
        List<PayrollAdminBIZ.API.Model.IPermission> Get(PayrollAdminBIZ.API.Model.IRole role);
    }
}
