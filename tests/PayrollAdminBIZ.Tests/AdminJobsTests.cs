/*
 * Drives the admin services resolved from the Bootstrapper against the master database that the
 * MasterDb collection fixture creates. The tests in that collection share the database and run one
 * after another. NewUser creates an Admin-role user with a unique login and a password, and
 * ClientDatabaseTests reuses it.
 */
using System;
using System.Linq;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminBIZ.Properties;
using Xunit;

namespace PayrollAdminBIZ.Tests
{
    // The admin jobs through the services as the Bootstrapper builds them for the admin program.
    [Collection("MasterDb")]
    public class AdminJobsTests
    {
        private readonly IAuthenticationService _authentication = Bootstrapper.GetInstance<IAuthenticationService>();
        private readonly IUserService _users = Bootstrapper.GetInstance<IUserService>();
        private readonly IPasswordService _passwords = Bootstrapper.GetInstance<IPasswordService>();
        private readonly IMasterDBService _masterDb = Bootstrapper.GetInstance<IMasterDBService>();

        /// <summary>
        /// Adds 8 hex characters of a GUID, so names don't clash in the shared database.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        private IUser NewUser(string password) => NewUser(_users, _passwords, password);

        internal static IUser NewUser(IUserService users, IPasswordService passwords, string password)
        {
            var user = users.New();
            user.Login = Unique("user_");
            // Single fails unless exactly one role carries the Admin name.
            user.Role = Bootstrapper.GetInstance<IRoleService>().GetAll().Single(r => r.Name == StandardRoles.Admin.Name).Id.Value;
            users.Save(user);
            // The password is stored only after the user has been saved, and any error text
            // becomes the assertion message.
            Assert.True(passwords.SavePassword(user, password, true, out var error), error);
            return user;
        }

        [Fact]
        public void CreateNew_MasterDbHoldsTheDefaultAdminWithAnInitialPassword()
        {
            Assert.True(_masterDb.IsMasterDBAvailable(MasterDbFixture.Admin(), out var error), error);
            var admin = _users.Search("sysadmin");
            // The default admin that CreateNew sets up still has its initial-password flag set.
            Assert.True(admin.InitialPasswort);
            Assert.Equal(StandardRoles.SysAdmin.Name, Bootstrapper.GetInstance<IRoleService>().Get(admin.Role).Name);
        }

        [Fact]
        public void Authenticate_DefaultAdmin_GetsTheSysAdminRoleAndItsPermissions()
        {
            // The default admin logs in with "admin".
            var context = _authentication.Authenticate("sysadmin", "admin");

            Assert.True(context.IsAuthorized, context.AuthError);
            Assert.Equal(StandardRoles.SysAdmin.Name, context.Role.Name);
            Assert.NotEmpty(context.Permissions);
        }

        [Fact]
        public void Authenticate_FiveWrongPasswords_LockTheUser()
        {
            var user = NewUser("secret1");

            // The loop runs four times (i = 1 to 4), and each wrong password gives the plain login
            // failure.
            for (int i = 1; i < 5; i++)
                Assert.Equal(Resources.Login_fehlgeschlagen, _authentication.Authenticate(user.Login, "wrong").AuthError);
            // The fifth wrong attempt reports the user as locked.
            Assert.Equal(Resources.Benutzer_ist_gesperrt, _authentication.Authenticate(user.Login, "wrong").AuthError);

            // Once the user is locked, even the correct password is refused, and the lock is
            // stored on the user.
            Assert.Equal(Resources.Benutzer_ist_gesperrt, _authentication.Authenticate(user.Login, "secret1").AuthError);
            Assert.True(_users.Search(user.Login).Locked);
        }
    }
}
