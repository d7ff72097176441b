/*
 * Tests the login form by filling its fields and invoking its login handler: the fixture admin
 * logs in, a wrong password is refused, an empty login does nothing, and the SysAdmin password is
 * reset through its wizard. LogIn is shared with the other test classes, which keep the returned
 * form for its AuthContext and Server. The reset test answers the modal wizard and the following
 * password change form with JobTests.WhenShown, armed before the calls that open them.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
        /// <summary>
        /// The form is shown modeless, so the login handler is invoked directly, and the caller
        /// owns and disposes the returned form.
        /// </summary>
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

        /// <summary>A field or button the user can reach: it lies within each of its parents up to the window.</summary>
        private static bool Reachable(Control control)
        {
            // Walks up the parent chain: a control that sticks out of any parent's client area,
            // e.g. a field 300 pixels wide inside a panel 250 pixels wide, counts as unreachable.
            for (var c = control; c.Parent != null; c = c.Parent)
                if (!c.Parent.ClientRectangle.Contains(c.Bounds)) return false;
            // Visible is false when any parent is hidden, so a control on a hidden wizard page
            // fails here as well.
            return control.Visible;
        }

        [Fact]
        public void SysAdminPasswordIsResetByTheWizardAndChangedAtTheNextLogin()
        {
            // An exception thrown inside the timer callback would not reach this test method, so
            // it is stored here and asserted once the wizard has closed.
            System.Exception failed = null;
            JobTests.WhenShown<SysAdminPwdResetWizard>(wizard =>
            {
                try
                {
                    // Finds the Next button by its text among the grandchildren of wizardControl.
                    var next = wizard.Controls.Find("wizardControl", true)[0].Controls.Cast<Control>()
                        .SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "Next >");
                    var admin = wizard.Controls.Find("textEditSysAdminBenutzer", true).OfType<TextEdit>().First();
                    Assert.True(Reachable(admin) && Reachable(next));
                    admin.Text = AdminFixture.Login;
                    next.PerformClick();
                    // other SysAdmins are listed first (a page to pass), then the master login is asked for
                    var user = wizard.Controls.Find("textEditUser", true).OfType<TextEdit>().First();
                    // The extra page appears only when other SysAdmins exist, so Next is pressed
                    // again only while the login field is still hidden.
                    if (!user.Visible) next.PerformClick();
                    Assert.True(Reachable(user));
                    user.Text = PayrollAdminBIZ.API.Config.MasterDB.Login;
                    wizard.Controls.Find("textEditPwd", true).OfType<TextEdit>().First().Text = PayrollAdminBIZ.API.Config.MasterDB.PWD;
                    next.PerformClick();
                    Assert.True(Reachable(wizard.Controls.Find("labelControlSuccess", true)[0]));
                    next.PerformClick();
                }
                catch (System.Exception e) { failed = e; }
                finally { if (!wizard.IsDisposed) wizard.Close(); }
            });
            using (var form = new LoginForm())
            {
                form.Show();
                Application.DoEvents();
                // The private link handler is invoked with new event arguments; it returns after
                // the callback has closed the wizard.
                form.GetType().GetMethod("hyperlinkLabelControlSysAdminPwdReset_HyperlinkClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new DevExpress.Utils.HyperlinkClickEventArgs() });
            }
            Assert.Null(failed);
            // the reset password is an initial one: the next login asks for a new password (the fixture's again)
            JobTests.WhenShown<CommonsUI.PasswordChangeForm>(change =>
            {
                change.Controls.Find("textEditPWD1", true).OfType<TextEdit>().First().Text = AdminFixture.Password;
                change.Controls.Find("textEditPWD2", true).OfType<TextEdit>().First().Text = AdminFixture.Password;
                change.Controls.Find("simpleButtonOK", true).OfType<SimpleButton>().First().PerformClick();
            });
            // The first login uses "demo", the password the reset is expected to set, and the
            // change form answers with the fixture password; the second login then proves the new
            // password was stored.
            using (var form = LogIn(AdminFixture.Login, "demo"))
                Assert.Equal(DialogResult.OK, form.DialogResult);
            using (var form = LogIn(AdminFixture.Login, AdminFixture.Password))
                Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var form = LogIn(AdminFixture.Login, "wrong"))
            {
                Assert.False(form.AuthContext.IsAuthorized);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                // After a refused attempt the password field must be empty.
                Assert.True(string.IsNullOrEmpty(form.PasswordText));
            }
        }

        [Fact]
        public void EmptyLoginRunsNoAction()
        {
            using (var form = LogIn("", AdminFixture.Password))
            {
                // An empty login leaves AuthContext null, meaning no authentication was attempted.
                Assert.Null(form.AuthContext);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
