/*
 * Groups a client, a database migration template and a database server in one object, and takes
 * its name from the client.
 */
using Payroll.Database.Migration;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    public class DatabaseTemplate
    {
        #region Public properties

        public IClient Client { get; set; }

        public string Name => Client.Name;

        public Common.Template Template { get; set; }

        public Commons.API.Model.IDbServer Server { get; set; }

        #endregion Public properties
    }
}
