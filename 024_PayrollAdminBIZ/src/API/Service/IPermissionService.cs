/*
 * Permission model service with only the generic IModelService operations.
 */
namespace PayrollAdminBIZ.API.Service
{
    public interface IPermissionService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IPermission>
    {
    }
}
