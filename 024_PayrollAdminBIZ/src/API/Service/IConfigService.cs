/*
 * Adds get and save of a string value by key to the generic service for IConfigItem records.
 */
namespace PayrollAdminBIZ.API.Service
{
    public interface IConfigService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IConfigItem>
    {
        string GetValue(string key);

        void SaveValue(string key, string value);
    }
}
