/*
 * Checks the shell after a real login. Each page type must open a visible form of its expected
 * class, a page's title band must list its menu group and page name, and a page must lie below the
 * shell's toolbar. Every test logs in and builds its own shell, disposing both at the end. Each
 * also clears SessionManager.Current in finally, so a failed assertion still leaves no session
 * behind. Captions flattens a control tree into the texts of its visible labels.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Session;
using Xunit;
using PageType = PayrollAdminUI.Forms.MainPageProvider.PageType;

namespace PayrollAdminUI.Tests
{
    /// <summary>
    /// The shell after the login: each menu entry opens its page in the shell's container.
    /// </summary>
    [Collection("admin")]
    public class MainViewTests
    {
        /// <summary>
        /// The page types are passed as ints and cast back inside the test; each row pairs a page
        /// with the form class that page must open.
        /// </summary>
        [Theory]
        [InlineData((int)PageType.Welcome, typeof(WelcomeForm))]
        [InlineData((int)PageType.Users, typeof(Forms.User.UserListForm))]
        [InlineData((int)PageType.Servers, typeof(Forms.Server.ServerListForm))]
        [InlineData((int)PageType.Clients, typeof(Forms.Client.ClientListForm))]
        [InlineData((int)PageType.Licenses, typeof(Forms.License.LicenseListForm))]
        [InlineData((int)PageType.Options, typeof(Forms.Options.LoggingForm))]
        [InlineData((int)PageType.QstTariffs, typeof(Forms.Stammdaten.QstTarifImportForm))]
        [InlineData((int)PageType.Ahv, typeof(Forms.Stammdaten.AhvForm))]
        [InlineData((int)PageType.Fak, typeof(Forms.Stammdaten.FakForm))]
        [InlineData((int)PageType.Parameters, typeof(Forms.Params.ParamListForm))]
        [InlineData((int)PageType.DatabaseUsage, typeof(Forms.Tools.DatabaseUsageForm))]
        [InlineData((int)PageType.SystemInfo, typeof(Forms.Tools.SystemInfoFrom))]
        [InlineData((int)PageType.SageImporter, typeof(Forms.Services.SageImporter))]
        [InlineData((int)PageType.ObbenixLohnImporter, typeof(Forms.Services.ObbenixLohnImporter))]
        public void MenuEntryOpensItsPage(int page, System.Type expected)
        {
            using (var login = LoginTests.LogIn(AdminFixture.Login, AdminFixture.Password))
            using (var view = new MainViewFluent(login.AuthContext, login.Server, null))
            {
                try
                {
                    view.Show();
                    XtraForm opened = null;
                    view.ActivateForm((PageType)page, f => opened = f);
                    Application.DoEvents();
                    // The form reported by the shell must be exactly the expected type and must be
                    // shown.
                    Assert.IsType(expected, opened);
                    Assert.True(opened.Visible);
                }
                finally
                {
                    SessionManager.Current = null;
                }
            }
        }

        /// <summary>The title band of a page names its menu group and the page (no element id of its template as caption).</summary>
        [Fact]
        public void PageTitleBandNamesTheMenuGroupAndThePage()
        {
            using (var login = LoginTests.LogIn(AdminFixture.Login, AdminFixture.Password))
            using (var view = new MainViewFluent(login.AuthContext, login.Server, null))
            {
                try
                {
                    view.Show();
                    XtraForm opened = null;
                    view.ActivateForm(PageType.Parameters, f => opened = f);
                    Application.DoEvents();
                    // Captions returns the label texts in control order: here the group, the
                    // separator and the page name.
                    Assert.Equal(new[] { "Stammdaten", "/", "Parameter" }, Captions(opened.Controls.Find("pageTitleControl1", true).Single()));
                }
                finally
                {
                    SessionManager.Current = null;
                }
            }
        }

        /// <summary>A page starts below the shell's toolbar (the empty main menu bar takes no room): its own buttons are not covered.</summary>
        [Fact]
        public void PageStartsBelowTheToolbar()
        {
            using (var login = LoginTests.LogIn(AdminFixture.Login, AdminFixture.Password))
            using (var view = new MainViewFluent(login.AuthContext, login.Server, null))
            {
                try
                {
                    view.Show();
                    XtraForm opened = null;
                    view.ActivateForm(PageType.Users, f => opened = f);
                    Application.DoEvents();
                    var toolbar = view.Controls.Find("standaloneBarDockControl1", true).Single();
                    // Compares screen coordinates: the page's top-left corner must not lie above
                    // the toolbar's bottom edge, e.g. a toolbar ending at y 120 needs a page top
                    // of 120 or more.
                    Assert.True(opened.PointToScreen(Point.Empty).Y >= toolbar.PointToScreen(new Point(0, toolbar.Height)).Y);
                }
                finally
                {
                    SessionManager.Current = null;
                }
            }
        }

        /// <summary>
        /// Recurses into every child that is not a label; a label counts only when it is visible
        /// and its text is non-empty, and controls inside a label are never visited.
        /// </summary>
        private static IEnumerable<string> Captions(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => c is Label label ? (label.Visible && label.Text.Length > 0 ? new[] { label.Text } : new string[0]) : Captions(c));
    }
}
