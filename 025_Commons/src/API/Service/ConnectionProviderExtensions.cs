/*
 * The short form of AddConnection that some callers use: database, connection string and schema
 * option instead of a ConnectionConfig. The provider's own assemblies give the persistent classes.
 */
using Commons.DAL;
using DevExpress.Xpo.DB;

namespace Commons.API.Service
{
    public static class ConnectionProviderExtensions
    {
        public static void AddConnection(this IConnectionProvider provider, Database database, string connectionString,
            AutoCreateOption autoCreateOption = AutoCreateOption.SchemaAlreadyExists)
        {
            provider.AddConnection(new ConnectionConfig
            {
                Database = database,
                ConnectionString = connectionString,
                AutoCreateOption = autoCreateOption
            });
        }
    }
}
