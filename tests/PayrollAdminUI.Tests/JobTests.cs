using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Forms.User;
using PayrollAdminUI.Model;
using PayrollAdminUI.Session;
using PayrollAdminUI.UserControls;
using PayrollAdminUI.ViewModels.Company;
using Xunit;
using PageType = PayrollAdminUI.Forms.MainPageProvider.PageType;

namespace PayrollAdminUI.Tests
{
    /// <summary>
    /// Screen jobs in the shell, logged in as the default admin: each works through the screen's own code.
    /// </summary>
    [Collection("admin")]
    public class JobTests : IDisposable
    {
        private readonly LoginForm _login = LoginTests.LogIn(AdminFixture.Login, AdminFixture.Password);
        private readonly MainViewFluent _view;

        public JobTests()
        {
            _view = new MainViewFluent(_login.AuthContext, _login.Server, null);
            _view.Show();
            Application.DoEvents();
        }

        private T Open<T>(PageType page) where T : XtraForm
        {
            XtraForm opened = null;
            _view.ActivateForm(page, f => opened = f);
            Application.DoEvents();
            return (T)opened;
        }

        private static T Find<T>(Control root, string name) where T : Control =>
            root.Controls.Find(name, true).OfType<T>().First();

        /// <summary>
        /// Fills in a dialog the screen opens modally, once it is shown (a timer of the UI thread looks for it).
        /// </summary>
        private static void WhenShown<T>(Action<T> fill) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                timer.Dispose();
                fill(dialog);
            };
            timer.Start();
        }

        private static IList Rows(Control page) =>
            (IList)page.Controls.Find("gridControl", true).OfType<GridControl>().First().DataSource;

        [Fact]
        public void NewUserIsSavedAndListed()
        {
            var login = "user" + DateTime.Now.Ticks % 100000;
            var list = Open<UserListForm>(PageType.Users);
            using (var edit = new UserEditForm { Title = "new" })
            {
                edit.Show();
                Application.DoEvents();
                Find<TextEdit>(edit, "textEditLogin").Text = login;
                Find<TextEdit>(edit, "textEditLastname").Text = "Muster";
                Find<TextEdit>(edit, "textEditPWD1").Text = "Muster.Pass1";
                Find<TextEdit>(edit, "textEditPWD2").Text = "Muster.Pass1";
                Find<RoleSelector>(edit, "roleSelector1").Selected =
                    Bootstrapper.GetInstance<IRoleService>().GetAll().First(r => r.Name == StandardRoles.Admin.Name);
                AdminFixture.Click(edit, "simpleButtonOk_Click");
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            list.RefreshData();
            Assert.Contains(Rows(list).Cast<UserRoleModel>(), u => u.User.Login == login && u.Role.Name == StandardRoles.Admin.Name);
            var saved = Bootstrapper.GetInstance<IUserService>().Search(login);
            Assert.True(Bootstrapper.GetInstance<IPasswordService>().VerifyPassword(saved, "Muster.Pass1"));
        }

        [Fact]
        public void NewServerIsSavedAndListed()
        {
            var page = Open<Forms.Server.ServerListForm>(PageType.Servers);
            WhenShown<Forms.Server.ServerEditForm>(edit =>
            {
                Find<TextEdit>(edit, "textEditServer").Text = AdminFixture.Server;
                Find<TextEdit>(edit, "textEditUserDB").Text = "sa";
                Find<TextEdit>(edit, "textEditPassword").Text = "Payroll.Sa1";
                AdminFixture.Click(edit, "simpleButtonOk_Click");
            });
            AdminFixture.Click(page, "simpleButtonNew_Click");
            Application.DoEvents();
            var server = Bootstrapper.GetInstance<IDbServerService>().Get(AdminFixture.Server);
            Assert.Equal("sa", server.DBUser);
            Assert.Contains(Rows(page).Cast<Commons.API.Model.IDbServer>(), s => s.Name == AdminFixture.Server);
        }

        [Fact]
        public void NewClientFromTheEmptyTemplateIsListed()
        {
            var servers = Bootstrapper.GetInstance<IDbServerService>();
            if (servers.Get(AdminFixture.Server) == null)
            {
                var server = servers.New();
                server.Name = AdminFixture.Server; server.DBUser = "sa"; server.DBPassword = "Payroll.Sa1";
                servers.Save(server);
            }
            var catalog = "Client_" + DateTime.Now.Ticks % 100000;
            var list = Open<Forms.Client.ClientListForm>(PageType.Clients);
            using (var form = new Forms.Client.ClientNewForm())
            {
                form.Show();
                Application.DoEvents();
                var serverSelector = Find<ServerSelector>(form, "serverSelector");
                serverSelector.Selected = servers.Get(AdminFixture.Server);
                Find<TextEdit>(form, "textEditMandantName").Text = "Muster AG";
                Find<TextEdit>(form, "textEditDBName").Text = catalog;
                Find<GridLookUpEdit>(form, "gridLookUpEditVorlage").EditValue =
                    new Common.DatabaseTemplateProvider().GetTemplates(serverSelector.Selected.Id).First(t => t.Template == Common.Template.EmptyDatabase);
                Assert.NotNull(Find<CompanySelector>(form, "companySelector1").Selected);
                AdminFixture.Click(form, "simpleButtonOk_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            list.RefreshData();
            Assert.Contains(Rows(list).Cast<IClient>(), c => c.Catalog == catalog && c.Name == "Muster AG");
            Assert.Equal(1, AdminFixture.Execute(AdminFixture.Sa(), "SELECT COUNT(*) FROM sys.databases WHERE name = @n", new System.Data.SqlClient.SqlParameter("@n", catalog)));
        }

        [Fact]
        public void LicenceListShowsTheDefaultCompanyWithoutLicence()
        {
            var page = Open<Forms.License.LicenseListForm>(PageType.Licenses);
            var company = Rows(page).Cast<CompanyListViewModel>().Single(c => c.IsDefault);
            Assert.Null(company.RawLicense);
            Assert.Equal(0, company.LicensePersonNumber);
        }

        [Fact]
        public void EditedUsersDialogIsTitledWithTheirLogin()
        {
            var list = Open<UserListForm>(PageType.Users);
            var user = Rows(list).Cast<object>().Select(r => (Commons.API.Model.IUser)r.GetType().GetProperty("User").GetValue(r)).Single(u => u.Login == AdminFixture.Login);
            string title = null;
            WhenShown<UserEditForm>(edit => { title = edit.Text; edit.Close(); });
            list.GetType().GetMethod("ShowEditForm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { user });
            Assert.Equal("Benutzerprofil " + AdminFixture.Login, title);
        }

        [Fact]
        public void FirstFakPeriodOfACantonIsSavedForItAndItsRatesAreEdited()
        {
            var page = Open<Forms.Stammdaten.FakForm>(PageType.Fak);
            var cantons = Find<ListBoxControl>(page, "listBoxControlCantons");
            var history = Bootstrapper.GetInstance<IVersHistService>();
            var canton = cantons.Items.Cast<object>().Select(c => c.ToString())
                .First(c => history.GetHistory(Enums.VersicherungTyp.ErsatzOrdnung, c).Count == 0);
            cantons.SelectedItem = canton;

            // Periods: New -> the period dialog (OK with its proposed date) -> Close.
            WhenShown<VersHistoryListEditDialog>(list =>
            {
                WhenShown<VersHistEditDialog>(edit => AdminFixture.Click(edit, "simpleButtonOK_Click"));
                Find<SimpleButton>(list, "simpleButtonNew").PerformClick();
                Find<SimpleButton>(list, "simpleButtonClose").PerformClick();
            });
            AdminFixture.Click(page, "simpleButtonEdit_Click");

            var period = Assert.Single(history.GetHistory(Enums.VersicherungTyp.ErsatzOrdnung, canton));
            Assert.Equal(canton, period.Kanton);

            // A first allowance rate of the new period.
            WhenShown<DynFakEditDialog>(edit =>
            {
                Find<SpinEdit>(edit, "spinEditKinderBis").Value = 9;
                Find<SpinEdit>(edit, "spinEditAlterBis").Value = 16;
                Find<SpinEdit>(edit, "spinEditMonatsansatz").Value = 215;
                Find<ComboBoxEdit>(edit, "comboBoxEditZulagenArt").SelectedIndex = 1;
                AdminFixture.Click(edit, "simpleButtonOK_Click");
            });
            ((DevExpress.XtraBars.BarButtonItem)page.GetType().GetField("barButtonItemFakAdd", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page)).PerformClick();

            var rate = Assert.Single(Bootstrapper.GetInstance<IDynFakService>().GetByHistory(period));
            Assert.Equal(215, rate.MonatsAnsatz);
            Assert.Equal(1, rate.Zeile);
            Assert.Equal((int)Commons.ZulagenArt.KiZu, rate.ZulagenArt);
        }

        public void Dispose()
        {
            _view.Dispose();
            _login.Dispose();
            SessionManager.Current = null;
        }
    }
}
