/*
 * Model service for migration records that adds a lookup by migration name.
 */
namespace PayrollAdminBIZ.API.Service
{
    public interface IMigrationService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IMigration>
    {
        PayrollAdminBIZ.API.Model.IMigration ByName(string name);
    }
}
