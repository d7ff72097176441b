/*
 * Generic service for roles that can also fetch the role matching a RoleType; RoleType.Readonly
 * has the same value as Controlling, so both request the same role.
 */
using PayrollAdminBIZ.BIZ.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface IRoleService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IRole>
    {
        PayrollAdminBIZ.API.Model.IRole Get(RoleType type);
    }
}
