/*
 * Generic service for user options that can also fetch the options for an int user id.
 */
namespace PayrollAdminBIZ.API.Service
{
    public interface IUserOptionsService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IUserOptions>
    {
        PayrollAdminBIZ.API.Model.IUserOptions GetBy(int user);
    }
}
