/*
 * Simulates a start by another program. A LoginContext for the fixture admin is serialized to XML
 * and passed to Program's private ParseArguments. The parsed context is then read back from
 * Program's private _context field and handed to a new shell. That shell's session must name the
 * admin and the fixture server.
 */
using System.Data.SqlClient;
using System.Reflection;
using CommonsUI.UIModel;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Session;
using Xunit;
using static PayrollAdminBIZ.API.Config;

namespace PayrollAdminUI.Tests
{
    /// <summary>
    /// Started by the main program: a LoginContext as XML in the first argument opens the shell without the login form.
    /// </summary>
    [Collection("admin")]
    public class StartArgumentTests
    {
        [Fact]
        public void LoginContextArgumentOpensTheShellForItsUser()
        {
            var sysadmin = Bootstrapper.GetInstance<IUserService>().Search(AdminFixture.Login);
            // The connection string points at the master database with its login, and UserID
            // carries the admin's Id from the user service.
            var argument = PayrollStringSerializerFactory.Create<LoginContext>(SerializerType.XML).Serialize(new LoginContext
            {
                CultureInfo = "de-CH", UserID = sysadmin.Id.Value, Server = AdminFixture.Server,
                ConnectionString = new SqlConnectionStringBuilder
                {
                    DataSource = AdminFixture.Server, UserID = MasterDB.Login, Password = MasterDB.PWD, InitialCatalog = MasterDB.Database
                }.ConnectionString
            });

            // Reflection reaches both the private static parser and the static field it fills.
            typeof(Program).GetMethod("ParseArguments", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { argument } });
            var context = (LoginContext)typeof(Program).GetField("_context", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            try
            {
                // Constructing the shell is enough to set up the session; the shell is never
                // shown.
                using (var view = new MainViewFluent(context, null))
                {
                    Assert.Equal(AdminFixture.Login, SessionManager.Current.UserAuthContext.User.Login);
                    Assert.Equal(AdminFixture.Server, SessionManager.Current.Server.Name);
                }
            }
            finally
            {
                // Cleared in finally, so even a failed assertion leaves no session for later
                // tests.
                SessionManager.Current = null;
            }
        }
    }
}
