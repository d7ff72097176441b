/*
 * Runs MainProgram.LogIn with the admin-made user's credentials, with a wrong password and with an
 * empty login, and inspects the login form it returns and disposes afterwards.
 */
using System.Windows.Forms;
using SM2.BIZ.Tests;
using SM2.BIZ.Tests.Core;
using Xunit;

namespace SM2.Tests.Core
{
    /// <summary>
    /// The login form's chain (connection check, master-DB migration, log-on through 024) with the user the admin program
    /// made, confirmed by its login button.
    /// </summary>
    [Collection("main")]
    public class LoginTests
    {
        [Fact]
        public void UserOfTheAdminProgramLogsIn()
        {
            using (var form = MainProgram.LogIn(MasterDatabase.Login, MasterDatabase.Password))
            {
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.AuthContext.IsAuthorized);
                Assert.Equal(MasterDatabase.Login, form.Credentials.PayrollLogin);
                Assert.Equal(ClientDatabase.Server, form.Credentials.MasterDatabase);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndClearsTheFields()
        {
            using (var form = MainProgram.LogIn(MasterDatabase.Login, "wrong"))
            {
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                // AuthContext may be null after a refused log-on, so null counts as not authorized
                // here.
                Assert.False(form.AuthContext?.IsAuthorized ?? false);
                // The refusal must leave the password box empty.
                Assert.True(string.IsNullOrEmpty(form.PasswordText));
            }
        }

        [Fact]
        public void EmptyLoginRunsNoLogOn()
        {
            using (var form = MainProgram.LogIn("", MasterDatabase.Password))
            {
                // An empty login must leave AuthContext null, telling it apart from a log-on that
                // ran and was refused.
                Assert.Null(form.AuthContext);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
