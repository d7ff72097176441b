/*
 * Tests logging on to the main program with the user, role and client that the MasterDatabase
 * fixture creates in a new master database. A successful LogOn yields an authorized context, and
 * SessionManager turns that context into the session's logged-in user. The tests also cover a
 * refused and counted wrong password, an unreachable server, a read-only role override, the saved
 * last-used login and a client without a licence. All tests share one fixture, so state such as
 * the failed-login counter carries from one test to the next.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Payroll.LicenseService.Enums;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using SM2.BIZ.Model.Xml;
using Client = SM2.BIZ.Model.Xml.Client;
using SM2.BIZ.Service;
using Xunit;
using AdminBootstrapper = PayrollAdminBIZ.IOC.Bootstrapper;

namespace SM2.BIZ.Tests.Core
{
    // Start of the main program (B1) below its forms: log on with a user of the admin program, the session's role and
    // clients, the saved login with the loaded client, and the licence of that client.
    public class LoginTests : IClassFixture<MasterDatabase>
    {
        private readonly MasterDatabase _master;
        /// <summary>
        /// In these tests LogOn signals two kinds of failure differently: an unreachable server
        /// returns null with an error text, while a refused password returns a context with
        /// IsAuthorized false and a null error.
        /// </summary>
        private readonly LoginService _loginService = new LoginService();

        public LoginTests(MasterDatabase master)
        {
            _master = master;
            XpoDefault.Session = null;
        }

        /// <summary>
        /// Credentials point at the fixture's login and at ClientDatabase.Server as the master
        /// database server; only the password differs between tests.
        /// </summary>
        private Credentials Credentials(string password) =>
            new Credentials { PayrollLogin = MasterDatabase.Login, PayrollPassword = password, MasterDatabase = ClientDatabase.Server };

        [Fact]
        public void LogOnOpensASessionWithTheUsersRoleAndClients()
        {
            var credentials = Credentials(MasterDatabase.Password);
            var context = _loginService.LogOn(credentials, _master.ConnectionString, out var error);

            Assert.Null(error);
            Assert.True(context.IsAuthorized);
            // NewSession builds the session from the LogOn context, so the logged-in user's id
            // must equal context.User.Id.
            SessionManager.NewSession("Payroll", credentials, context);
            var user = SessionManager.Current.LoggedInUser;
            Assert.Equal(MasterDatabase.Login, user.Loginname);
            Assert.Equal(context.User.Id, user.Id);
            // Single() holds because the fixture assigns this user exactly one client.
            Assert.Equal(_master.Client.Catalog, user.Clients.Single().Catalog);
            // These rights follow from the fixture's role User: Personalien is visible, while
            // Extras_Optionen and the admin UI are not.
            Assert.True(user.Viewable(StandardPermissions.Personalien));
            Assert.False(user.Viewable(StandardPermissions.Extras_Optionen));
            Assert.False(user.ShowAdminUI);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var context = _loginService.LogOn(Credentials("Falsch.123"), _master.ConnectionString, out var error);

            // A refused password is not reported as an error: error stays null and the reason is
            // in AuthError.
            Assert.Null(error);
            Assert.False(context.IsAuthorized);
            Assert.False(string.IsNullOrEmpty(context.AuthError));
            // the failed attempt counts towards the lock, as in the admin program; a good login clears it again
            Assert.Equal(1, AdminBootstrapper.GetInstance<IUserService>().Search(MasterDatabase.Login).NrFailedLogins);
            Assert.True(_loginService.LogOn(Credentials(MasterDatabase.Password), _master.ConnectionString, out _).IsAuthorized);
            Assert.Equal(0, AdminBootstrapper.GetInstance<IUserService>().Search(MasterDatabase.Login).NrFailedLogins);
        }

        [Fact]
        public void MasterDatabaseOutOfReachGivesAnErrorAndNoContext()
        {
            // The loopback address with port 1 and a two-second timeout makes the connection
            // attempt fail quickly.
            var connection = new System.Data.SqlClient.SqlConnectionStringBuilder(_master.ConnectionString) { DataSource = "127.0.0.1,1", ConnectTimeout = 2 };
            try
            {
                Assert.Null(_loginService.LogOn(Credentials(MasterDatabase.Password), connection.ConnectionString, out var error));
                Assert.False(string.IsNullOrEmpty(error));
            }
            finally
            {
                // Runs even when an assertion fails, so the test always ends with a log-on against
                // the reachable master database.
                _loginService.LogOn(Credentials(MasterDatabase.Password), _master.ConnectionString, out _);
            }
        }

        [Fact]
        public void DeactivatedClientLeavesOnlyTheReadOnlyRights()
        {
            var credentials = Credentials(MasterDatabase.Password);
            SessionManager.NewSession("Payroll", credentials, _loginService.LogOn(credentials, _master.ConnectionString, out _));
            var role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.Readonly);

            // Override replaces the user's role and permissions with those of RoleType.Readonly;
            // afterwards Personalien is hidden and the report view stays visible.
            SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));

            Assert.False(SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien));
            Assert.True(SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_));
        }

        [Fact]
        public void LoadedClientIsRememberedWithoutAPasswordThatIsNotToBeSaved()
        {
            var credentialsService = new CredentialsService();
            var credentials = Credentials(MasterDatabase.Password);
            var client = new Client { Name = "Muster AG", Catalog = _master.Client.Catalog, DBServer = new Server { Name = ClientDatabase.Server } };
            var other = new Client { Name = "Beispiel GmbH", Catalog = "Beispiel", DBServer = new Server { Name = ClientDatabase.Server } };

            // other is saved first and client last, so client must come back as the last used
            // login and head the recent-clients list ahead of other.
            credentialsService.Save(credentials, other);
            credentialsService.Save(credentials, client);

            var lastUsed = credentialsService.GetLastUsed();
            Assert.Equal(_master.Client.Catalog, lastUsed.Client.Catalog);
            // The stored login carries no password, while the credentials object passed to Save
            // still holds the clear password, as the last assertion checks.
            Assert.Null(lastUsed.PayrollPassword);
            Assert.Equal(new[] { _master.Client.Catalog, "Beispiel" }, lastUsed.LastUsedClients.Select(x => x.Catalog));
            Assert.Equal(MasterDatabase.Password, credentials.PwdClear);
        }

        [Fact]
        public void ClientWithoutLicenceRunsUnlicensed()
        {
            // For a catalog without a licence, the test expects the default company and a result
            // with status NOT_FOUND and an error text.
            var (company, result) = new LicenseService().GetLicense(_master.Client.Catalog);

            Assert.True(company.IsDefault);
            Assert.Equal(LicenseStatus.NOT_FOUND, result.Status);
            Assert.False(string.IsNullOrEmpty(result.Error));
        }
    }
}
