/*
 * Walks an operator through restoring access to one system administrator account. Leaving the
 * first page forward checks the inputs and registers a PayrollAdmin connection built from the
 * chosen server and the MasterDB settings. It then loads the active users and SysAdmin role ids
 * and looks up the account. Other active SysAdmins are shown on a grid page, which is skipped when
 * there are none. Leaving the reset page checks the typed master login against MasterDB, then
 * resets, unlocks and saves the account. _user carries the account between the two steps, and back
 * navigation is turned off on every page.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using PayrollAdminBIZ;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms
{
    public partial class SysAdminPwdResetWizard : XtraForm
    {
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();
        private readonly IPasswordService _pwdService = Bootstrapper.GetInstance<IPasswordService>();

        /// <summary>
        /// Users that are neither deactivated nor locked and whose role id is a SysAdmin role id;
        /// filled when leaving the first page.
        /// </summary>
        private List<IUser> _activeSysAdmins;
        /// <summary>
        /// Ids of every role whose name matches the standard SysAdmin role; roles with a null Id
        /// are filtered out before Value is read.
        /// </summary>
        private IEnumerable<int> _activeSysAdminIds;
        /// <summary>
        /// Account found from the first page's login field; the reset step changes and saves this
        /// same object.
        /// </summary>
        private IUser _user;

        private const string DEFAULT_PWD = "demo";

        public SysAdminPwdResetWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only forward moves are handled, keyed on the page being left; setting e.Cancel keeps the
        /// wizard on the current page.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                if (e.PrevPage == wizardPageMasterDBChoose)
                {

                    if (masterDBUserControl1.Selected == null)
                    {
                        masterDBUserControl1.ErrorText = Resources.Bitte_ausfüllen;
                        e.Cancel = true;
                        return;
                    }

                    if (String.IsNullOrWhiteSpace(textEditSysAdminBenutzer.Text))
                    {
                        textEditSysAdminBenutzer.ErrorText = Resources.Bitte_ausfüllen;
                        e.Cancel = true;
                        return;
                    }

                    // Registered before the user and role services are queried below.
                    _connectionProvider.AddConnection(new ConnectionConfig
                    {
                        ConnectionString = GetConnectionStringBuilder().ConnectionString,
                        Database = Database.PayrollAdmin,
                        Assemblies = AssemblyProvider.Assemblies
                    });

                    var allUsers = _userService.GetAll()
                        .Where(x => !x.Deactivated && !x.Locked)
                        .ToList();

                    _activeSysAdminIds = _roleService.GetAll()
                        .Where(x => x.Name == PayrollAdminBIZ.API.Model.StandardRoles.SysAdmin.Name && x.Id != null)
                        .Select(x => x.Id.Value);

                    _activeSysAdmins = allUsers
                        .Where(x => _activeSysAdminIds.Contains(x.Role))
                        .ToList();

                    _user = _userService.Search(textEditSysAdminBenutzer.Text);

                    // Lookup failures show in the first page's error panel and block the move
                    // forward.
                    if (_user == null)
                    {
                        panelControlError1.Visible = true;
                        labelControlError1.Text = Resources.PwdResetForm_simpleButtonOk_Click_Benutzer_wurde_nicht_gefunden;
                        e.Cancel = true;
                        return;
                    }
                    if (!_activeSysAdminIds.Contains(_user.Role))
                    {
                        panelControlError1.Visible = true;
                        labelControlError1.Text = Resources.PwdResetForm_simpleButtonOk_Click_Benutzer_ist_kein_SysAdmin;
                        e.Cancel = true;
                        return;
                    }

                    // Example: with active SysAdmins 3 and 7 and account 7, the grid lists only 3.
                    // If the account is the only active SysAdmin, e.Page redirects straight to the
                    // reset page.
                    if (_activeSysAdmins.Any(x => x.Id != _user.Id))
                    {
                        // Bracketing the data source change makes the grid update once.
                        gridControl.BeginUpdate();
                        gridControl.DataSource = _activeSysAdmins.Where(x => x.Id != _user.Id);
                        gridControl.EndUpdate();
                    }
                    else
                    {
                        e.Page = wizardPagePwdReset;
                    }
                }

                if (e.PrevPage == wizardPagePwdReset)
                {

                    if (!ValidateUI())
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (!ValidateCredentials())
                    {
                        panelControlError2.Visible = true;
                        labelControlError2.Text = Resources.Falsches_Passwort_oder_Login;
                        e.Cancel = true;
                        return;
                    }

                    // On failure the service's message is shown unchanged, and the account fields
                    // below are not touched.
                    if (!_pwdService.SavePassword(_user, DEFAULT_PWD, true, out string msg))
                    {
                        panelControlError2.Visible = true;
                        labelControlError2.Text = msg;
                        e.Cancel = true;
                        return;
                    }

                    // Runs only after the password was saved: marks it as initial, unlocks the
                    // account and sets failed logins to 0, then persists the user.
                    _user.InitialPasswort = true;
                    _user.Locked = false;
                    _user.NrFailedLogins = 0;
                    _userService.Save(_user);

                    _connectionProvider.RemoveConnection(Database.PayrollAdmin);
                }
            }
        }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Runs after every page switch, so the page now shown, including the completion page,
            // never offers Back.
            wizardControl.SelectedPage.AllowBack = false;
        }

        private bool ValidateCredentials()
        {
            // string.Equals is ordinal here, so login and password must match MasterDB exactly,
            // including case.
            return textEditUser.Text.Equals(MasterDB.Login) && textEditPwd.Text.Equals(MasterDB.PWD);
        }

        private bool ValidateUI()
        {
            // Checks every field without stopping early, so each empty one gets its error text in
            // the same pass.
            var valid = true;
            if (string.IsNullOrWhiteSpace(textEditUser.Text))
            {
                valid = false;
                textEditUser.ErrorText = Resources.Bitte_ausfüllen;
            }

            if (string.IsNullOrWhiteSpace(textEditPwd.Text))
            {
                valid = false;
                textEditPwd.ErrorText = Resources.Bitte_ausfüllen;
            }

            if (masterDBUserControl1.Selected == null)
            {
                valid = false;
                masterDBUserControl1.ErrorText = Resources.Bitte_ausfüllen;
            }

            return valid;
        }

        private void SysAdminPwdResetWizard_Load(object sender, System.EventArgs e)
        {
            panelControlError1.Visible = false;
            panelControlError2.Visible = false;
            // Starts each run without a PayrollAdmin connection; the first page adds one.
            _connectionProvider.RemoveConnection(Database.PayrollAdmin);
            labelControlSuccess.Text = string.Format(Resources.Das_Passwort_wurde_erfolgreich_auf__0__zurückgesetzt, DEFAULT_PWD);
        }

        private SqlConnectionStringBuilder GetConnectionStringBuilder()
        {
            // Callers check masterDBUserControl1.Selected for null first; UserID and Password give
            // SQL authentication with the MasterDB login.
            return new SqlConnectionStringBuilder
            {
                DataSource = masterDBUserControl1.Selected.Name,
                InitialCatalog = MasterDB.Database,
                Password = MasterDB.PWD,
                UserID = MasterDB.Login
            };
        }
    }
}
