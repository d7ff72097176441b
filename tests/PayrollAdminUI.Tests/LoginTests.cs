using System.Windows.Forms;
using PayrollAdminUI.Forms;
using Xunit;

namespace PayrollAdminUI.Tests
{
    /// <summary>
    /// The login form's chain (connection, master-DB migration, authentication) against the stand-in, started by its
    /// login button with the server from the server list file.
    /// </summary>
    [Collection("admin")]
    public class LoginTests
    {
        internal static LoginForm LogIn(string login, string password)
        {
            var form = new LoginForm();
            form.Show();
            Application.DoEvents();
            form.LoginText = login;
            form.PasswordText = password;
            AdminFixture.Click(form, "simpleButtonLogin_Click");
            return form;
        }

        [Fact]
        public void DefaultAdminLogsIn()
        {
            using (var form = LogIn(AdminFixture.Login, AdminFixture.Password))
            {
                Assert.Equal(AdminFixture.Server, form.Server.Name);
                Assert.True(form.AuthContext.IsAuthorized);
                Assert.Equal("SysAdmin", form.AuthContext.Role.Name);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var form = LogIn(AdminFixture.Login, "wrong"))
            {
                Assert.False(form.AuthContext.IsAuthorized);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.True(string.IsNullOrEmpty(form.PasswordText));
            }
        }

        [Fact]
        public void EmptyLoginRunsNoAction()
        {
            using (var form = LogIn("", AdminFixture.Password))
            {
                Assert.Null(form.AuthContext);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
