/*
 * Generic service for IDbTemplate records plus a parameterless ResetTemplates.
 */
namespace PayrollAdminBIZ.API.Service
{
    public interface IDbTemplateService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IDbTemplate>
    {
        void ResetTemplates();
    }
}
