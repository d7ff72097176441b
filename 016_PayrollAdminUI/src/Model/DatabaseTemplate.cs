/*
 * Pairs a client and its server with a template; Name reads through Client, so it throws while
 * Client is unset.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Common;

namespace PayrollAdminUI.Model
{
    public class DatabaseTemplate
    {
        public IClient Client { get; set; }
        public IDbServer Server { get; set; }
        public string Name => Client.Name;
        public Template Template { get; set; }
    }
}
