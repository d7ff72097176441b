/*
 * The admin services all work on the master database: these overloads without a database open
 * their sessions there.
 */
using Commons.API.Service;
using DevExpress.Xpo;

namespace PayrollAdminBIZ
{
    internal static class ConnectionProviderExtensions
    {
        public static Session GetSession(this IConnectionProviderDevExpress provider)
        {
            return provider.GetSession(Database.MASTER_DB);
        }

        public static ISession GetCurrentSession(this IConnectionProviderDevExpress provider)
        {
            return provider.GetCurrentSession(Database.MASTER_DB);
        }
    }
}
