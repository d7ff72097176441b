/*
 * Edits one user account in a dialog and writes it back through the business services. Setting
 * User loads that user's options and client assignments, and ToUI fills the editors. The Load
 * handler fills the client grid and ticks the rows of assigned clients. On OK, ValidateUI checks
 * login, e-mails, password and role. The action body then copies the editors into the user and
 * options with FromUI, saves both, stores a new password if one was entered, and brings the saved
 * assignments in line with the ticked rows. _user, _userOptions, _assignements and _hasToStorePwd
 * carry the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Common;
using Commons.API.Model;
using Commons.API.Service;
using CommonsUI;
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Common;
using PayrollAdminUI.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace PayrollAdminUI.Forms.User
{
    public partial class UserEditForm : XtraForm
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each service is resolved from the bootstrapper when the form is constructed, because
        /// field initialisers run before the constructor body.
        /// </summary>
        private readonly IUserService _userService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserService>();
        private readonly IPasswordService _passwordService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IPasswordService>();
        private readonly IUserRoleClientService _assignementService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserRoleClientService>();
        private readonly IClientService _clientService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IClientService>();
        private readonly IRoleService _roleService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IRoleService>();
        private readonly IUserOptionsService _userOptionsService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserOptionsService>();

        /// <summary>
        /// Null until User is set; FromUI creates a fresh user from the service when it is still
        /// null.
        /// </summary>
        private IUser _user;
        /// <summary>
        /// Set by ValidatePassword and read in the OK action body, so validation has to run before
        /// that body for the flag to reflect the current password fields.
        /// </summary>
        private bool _hasToStorePwd;
        /// <summary>
        /// Filled in the Load handler with every client that has an Id, keyed by that Id; null
        /// before Load, so GetAssignedClients depends on Load having run.
        /// </summary>
        private Dictionary<int, IClient> _allClients;
        /// <summary>
        /// Each e-mail editor gets its own rule instance, so the two fields are checked
        /// independently.
        /// </summary>
        private readonly EmailValidationRule _emailPValidation = new EmailValidationRule();
        private readonly EmailValidationRule _emailGValidation = new EmailValidationRule();

        /// <summary>
        /// Starts empty for a user without an Id. It is replaced by the User setter for a stored
        /// user or by UserCopyContext, and it is the baseline that StoreAssignements diffs against.
        /// </summary>
        private List<IUserRoleClient> _assignements = new List<IUserRoleClient>();
        /// <summary>
        /// Rows can be edited in place but not added or removed through the list; only
        /// RefreshDataSource changes its contents.
        /// </summary>
        private readonly BindingList<IClient> _datasource;
        private IUserOptions _userOptions;
        /// <summary>
        /// Owns the tick-box selection of the client grid; UpdateSelection writes to it and
        /// GetSelectedClients reads from it.
        /// </summary>
        private readonly GridCheckMarksSelectionWithSorting<IClient> _gridWrapper;
        /// <summary>
        /// Loaded once in the constructor and used only to turn user Ids into display text in the
        /// client grid.
        /// </summary>
        private List<IUser> _allUserList;

        public UserEditForm()
        {
            InitializeComponent();
            // The designer's checkmark column is hidden, and the wrapper's own CheckMarkColumn is
            // shown as the first column instead.
            gridColumnCheckmark.Visible = false;
            _gridWrapper = new GridCheckMarksSelectionWithSorting<IClient>(gridViewAssignedClients) { CheckMarkColumn = { VisibleIndex = 0 } };
            _datasource = new BindingList<IClient>
            {
                AllowEdit = true,
                AllowRemove = false,
                AllowNew = false
            };

            gridControlAssignedClients.DataSource = _datasource;

            // Offers the active cultures and preselects the current one; ToUI overrides this when
            // the user has stored options.
            languageSelector1.SetActive(CultureInfoProvider.ActiveCultures);
            languageSelector1.SetSelected(CultureInfoProvider.GetCurrent());

            _allUserList = _userService.GetAll();
        }

        /// <summary>
        /// Write-only. It takes language, role and assignments from a copy context, leaves _user
        /// untouched, and retickes the grid rows.
        /// </summary>
        public UserCopyContext UserCopyContext
        {
            set
            {
                languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language) value.Language));
                roleSelector2.Selected = value.Role;
                _assignements = value.Assignements;
                // If the grid is still empty (before Load), no row gets ticked here, but Load
                // calls UpdateSelection again with the same _assignements.
                UpdateSelection();
            }
        }

        /// <summary>
        /// Reading User runs FromUI first, so it returns the user as currently edited in the dialog
        /// rather than as it was passed in.
        /// </summary>
        public IUser User
        {
            get
            {
                FromUI();
                return _user;
            }
            set
            {
                Logger.Debug($"Setting user {value}");
                _user = value;

                // Options and assignments are loaded only for a user with an Id. For a user
                // without one, _userOptions stays null and _assignements keeps its current list.
                if (_user?.Id != null)
                {
                    // Falls back to a new options record when none is stored, and links it to the
                    // user so a later save attaches it to the right account.
                    _userOptions = _userOptionsService.GetBy(_user.Id.Value) ?? _userOptionsService.New();
                    _userOptions.FKUserId = _user.Id.Value;

                    _assignements = _assignementService.GetBy(_user);

                }

                ToUI();
            }
        }

        /// <summary>
        /// Copies every editor into _user and _userOptions, creating either one when it is missing.
        /// </summary>
        private void FromUI()
        {
            Logger.Debug("FromUI");

            if (_user == null) _user = _userService.New();
            _user.Login = textEditLogin.Text;
            _user.Lastname = textEditLastname.Text;
            _user.Firstname = textEditFirstname.Text;
            _user.Deactivated = checkEditDeactivated.Checked;
            _user.Locked = checkEditLocked.Checked;
            // Requires a role to be selected; ValidateUI flags an empty role selector.
            _user.Role = roleSelector2.Selected.Id.Value;
            _user.InitialPasswort = checkEditInitialPwd.Checked;

            _user.CompanyEmail = textEditEmailG.Text;
            _user.PrivateEmail = textEditEmailP.Text;
            _user.PhoneNumber = textEditMobile.Text;
            _user.Address = textEditAdresse.Text;
            _user.Zip = textEditPlz.Text;
            _user.City = textEditOrt.Text;
            // Stores null when no country is chosen.
            _user.Country = countrySelector.Country?.ThreeLetterISOCode;


            if (_userOptions == null) _userOptions = _userOptionsService.New();
            _userOptions.Language = (int)languageSelector1.GetSelected().Language;
            _userOptions.UseLastClient = checkEditUseLastClient.Checked;
        }

        /// <summary>
        /// With a null user, the text and check editors are cleared, and the method returns before
        /// the role and options are touched.
        /// </summary>
        private void ToUI()
        {
            Logger.Debug("ToUI");

            textEditLogin.Text = _user?.Login;
            textEditFirstname.Text = _user?.Firstname;
            textEditLastname.Text = _user?.Lastname;
            checkEditDeactivated.Checked = _user?.Deactivated ?? false;
            checkEditInitialPwd.Checked = _user?.InitialPasswort ?? false;
            checkEditLocked.Checked = _user?.Locked ?? false;
            textEditEmailG.Text = _user?.CompanyEmail;
            textEditEmailP.Text = _user?.PrivateEmail;
            textEditMobile.Text = _user?.PhoneNumber;
            textEditAdresse.Text = _user?.Address;
            textEditPlz.Text = _user?.Zip;
            textEditOrt.Text = _user?.City;
            countrySelector.ThreeLetterISOCode = _user?.Country;

            if (_user == null) return;
            roleSelector2.Selected = _roleService.Get(_user.Role);

            // The language and last-client settings are applied only when options were loaded, so
            // a user without an Id keeps the culture preset by the constructor.
            if (_userOptions == null) return;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language) _userOptions.Language));
            checkEditUseLastClient.Checked = _userOptions.UseLastClient;
        }

        /// <summary>
        /// Runs the save as a UI action that has ValidateUI as its validation step and closing the
        /// form as its post-processing step.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            var action = new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Properties.Resources.Benutzer_editieren, args =>
            {
                FromUI();
                // The user is saved first so that its Id exists for the options link and for the
                // assignment records written below.
                _userService.Save(_user);
                // Expects _user.Id to be set once Save has returned.
                _userOptions.FKUserId = _user.Id.Value;
                _userOptionsService.Save(_userOptions);

                 DialogResult = DialogResult.OK;

                // If the password service rejects the password, its message is shown and the body
                // returns before StoreAssignements runs.
                if (_hasToStorePwd)
                {
                    Logger.Debug($"Storing password for {_user}");

                    string message;
                    if (_passwordService.SavePassword(_user, textEditPWD1.Text, false, out message) == false)
                    {
                        NotificationHandler.ShowError(this, message);
                        return;
                    }
                }

                StoreAssignements();
            });
            action.NoWaitForm().Validate(s => ValidateUI()).PostProcess(s =>
            {
                Close();
            }).Execute();
        }

        /// <summary>
        /// Marks the dialog as cancelled and drops the reference to the edited user before closing.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            _user = null;
            Close();
        }

        /// <summary>
        /// Runs every check without stopping at the first failure, so all faulty fields show their
        /// error text at the same time.
        /// </summary>
        private bool ValidateUI()
        {
            var valid = true;

            textEditLogin.ErrorText = null;
            if (string.IsNullOrWhiteSpace(textEditLogin.Text))
            {
                textEditLogin.ErrorText = Properties.Resources.Bitte_ausfüllen;
                valid = false;
            }
            else if (IsLoginAlreadyUsed())
            {
                textEditLogin.ErrorText = Properties.Resources.Login_ist_schon_verwendet;
                valid = false;
            }

            if (!_emailPValidation.IsValid(textEditEmailP))
                valid = false;

            if (!_emailGValidation.IsValid(textEditEmailG))
                valid = false;
            

            // A rejected password clears both password editors, so the user has to type it again.
            if (!ValidatePassword())
            {
                textEditPWD1.ClearText();
                textEditPWD2.Text = null;
                valid = false;
            }

            roleSelector2.ErrorText = null;
            if (roleSelector2.Selected == null)
            {
                roleSelector2.ErrorText = Properties.Resources.Bitte_ausfüllen;
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Compares logins exactly with ==, ignoring only the user being edited. Example: an
        /// existing user with Id 7 and login "abc" does not count as a clash while user 7 is
        /// edited, but does when _user is null, since every stored user then has an Id different
        /// from null.
        /// </summary>
        private bool IsLoginAlreadyUsed()
        {
            return _userService.GetAll().Any(x => x.Login == textEditLogin.Text && x.Id != _user?.Id);
        }

        /// <summary>
        /// Both fields empty means no password change, but only when a user object exists. With
        /// _user null, empty fields fall through to the required-field checks, so a password must
        /// be entered.
        /// </summary>
        private bool ValidatePassword()
        {
            Logger.Debug($"Validating password for {_user}");

            textEditPWD1.ErrorText = null;
            textEditPWD2.ErrorText = null;

            if (string.IsNullOrEmpty(textEditPWD1.Text) && string.IsNullOrEmpty(textEditPWD2.Text) && _user != null)
            {
                _hasToStorePwd = false;
                return true;
            }

            // Any text in either field means a password is to be stored, even if the checks below
            // then fail.
            _hasToStorePwd = true;

            // Whitespace-only input passes the empty test above but is rejected here. Example: "
            // " in the first field is neither skipped nor accepted.
            if (string.IsNullOrWhiteSpace(textEditPWD1.Text))
            {
                textEditPWD1.ErrorText = Properties.Resources.Bitte_ausfüllen;
                return false;
            }

            if (string.IsNullOrWhiteSpace(textEditPWD2.Text))
            {
                textEditPWD2.ErrorText = Properties.Resources.Bitte_ausfüllen;
                return false;
            }

            if (!textEditPWD1.Text.Equals(textEditPWD2.Text))
            {
                textEditPWD2.ErrorText = Properties.Resources.Passwörter_stimmen_nicht_überein;
                return false;
            }

            string msg;
            // The final rule check is left to the password service, whose message becomes the
            // field's error text.
            if (_passwordService.CheckPasswordCompliance(textEditPWD1.Text, out msg) == false)
            {
                textEditPWD1.ErrorText = msg;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Skipped in the designer, where the services are not meant to be queried.
        /// </summary>
        private void UserEditForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // First requires a role with the SysAdmin name to exist.
            var sysAdminRole = _roleService.GetAll().First(x => x.Name == StandardRoles.SysAdmin.Name);
            var sysAdminUsers = _userService.GetAll().Where(x => x.Deleted == false && sysAdminRole.Id.HasValue && x.Role == sysAdminRole.Id.Value).ToList();
            // True only when exactly one user who is not deleted holds the SysAdmin role and that
            // user is the one being edited. Example: with two such admins it is false, and both
            // editors stay enabled.
            var amITheLastAdmin = sysAdminUsers.Count == 1 && _user != null && sysAdminUsers.First().Id == _user.Id;
            Logger.Debug($"Am I the last admin {amITheLastAdmin}");

            // Disabling role and deactivation stops the last system administrator from being
            // demoted or deactivated in this dialog.
            roleSelector2.Enabled = checkEditDeactivated.Enabled = !amITheLastAdmin;
            _allClients = _clientService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);

            // The grid must be filled before UpdateSelection, which walks its rows to tick the
            // assigned clients.
            RefreshDataSource();
            UpdateSelection();
        }

        /// <summary>
        /// Clears all ticks and then ticks every grid row whose client Id occurs in _assignements.
        /// Rows without a client or without an Id are skipped.
        /// </summary>
        private void UpdateSelection()
        {
            Logger.Debug("Updating table selection");

            _gridWrapper.ClearSelection();

            var assignedClients = _assignements.Select(x => x.Client).ToList();
            Logger.Debug("Assigned clients:" + string.Join(",", assignedClients));

            // Loops over the view's data rows by index and converts each index to a row handle,
            // because the selection wrapper works with handles.
            for (int handle = 0; handle < gridViewAssignedClients.DataRowCount; handle++)
            {
                var rowHandle = gridViewAssignedClients.GetRowHandle(handle);
                var client = gridViewAssignedClients.GetRow(rowHandle) as IClient;
                if (client == null) continue;
                if (client.Id.HasValue == false) continue;
                if (!assignedClients.Contains(client.Id.Value)) continue;

                Logger.Debug($"Selecting row {rowHandle} for client {client.Name}-{client.Id.Value}");
                _gridWrapper.SelectRow(rowHandle, true);
            }
        }

        /// <summary>
        /// Reloads every client from the service, including ones without an Id. Those appear in the
        /// grid but are never ticked by UpdateSelection.
        /// </summary>
        private void RefreshDataSource()
        {
            Logger.Debug("Refreshing assigned clients");

            _datasource.Clear();
            foreach (var client in _clientService.GetAll())
            {
                _datasource.Add(client);
            }

            gridViewAssignedClients.RefreshData();
        }

        /// <summary>
        /// Compares the ticked clients with the loaded assignments. Example: assigned {A, B} and
        /// ticked {B, C} delete A, insert C, and update B. The order is update, then insert, then
        /// delete.
        /// </summary>
        private void StoreAssignements()
        {
            Logger.Debug("Synchronize assigned clients");
            var selectedClients = GetSelectedClients();
            var assignedClients = GetAssignedClients();

            var toDelete = assignedClients.Except(selectedClients).ToList();
            Logger.Debug("Assignements to delete: " + string.Join(",", toDelete));
            var toInsert = selectedClients.Except(assignedClients).ToList();
            Logger.Debug("Assignements to insert: " + string.Join(",", toInsert));
            var toUpdate = assignedClients.Intersect(selectedClients).ToList();
            Logger.Debug("Assignements to update: " + string.Join(",", toUpdate));

            var toUpdateIds = toUpdate.Select(x => x.Id.Value).ToList();
            // Kept assignments of this user take the currently selected role, so a role change in
            // the dialog reaches every client that remains ticked.
            foreach (var assignement in _assignements.Where(x => x.User == _user.Id.Value && toUpdateIds.Contains(x.Client)).ToList())
            {
                Logger.Debug($"Assignements {assignement} to be updated");
                assignement.Role = roleSelector2.Selected.Id.Value;
                _assignementService.Save(assignement);
                Logger.Debug($"Assignements {assignement} updated");
            }

            foreach (var client in toInsert)
            {
                var newAssignement = _assignementService.New();
                newAssignement.User = _user.Id.Value;
                newAssignement.Role = roleSelector2.Selected.Id.Value;
                newAssignement.Client = client.Id.Value;
                _assignementService.Save(newAssignement);
                Logger.Debug($"Assignements {newAssignement} stored");
            }

            var toDeleteIds = toDelete.Select(x => x.Id.Value).ToList();
            // Only assignments of this user are deleted, matched by the Ids of the clients that
            // were unticked.
            foreach (var assignement in _assignements.Where(x => x.User == _user.Id.Value && toDeleteIds.Contains(x.Client)).ToList())
            {
                Logger.Debug($"Assignements {assignement} to be deleted");
                _assignementService.Delete(assignement);
                Logger.Debug($"Assignements {assignement} deleted");
            }
        }

        /// <summary>
        /// Maps the distinct client Ids of _assignements to client objects from _allClients. Ids
        /// with no matching client are left out, so such assignments are neither updated nor
        /// deleted.
        /// </summary>
        private List<IClient> GetAssignedClients()
        {
            var ids = _assignements.Select(x => x.Client).Distinct().ToList();
            var clients = new List<IClient>();
            foreach (var id in ids)
            {
                if (_allClients.TryGetValue(id, out var client))
                {
                    clients.Add(client);
                }
            }

            return clients;
        }

        /// <summary>
        /// Collects the clients ticked in the wrapper, in the wrapper's selection order.
        /// </summary>
        private List<IClient> GetSelectedClients()
        {
            var selectedClients = new List<IClient>();
            for (int i = 0; i < _gridWrapper.SelectedCount; i++)
            {
                var client = _gridWrapper.GetSelectedRow(i);
                selectedClients.Add(client);
            }

            return selectedClients;
        }

        /// <summary>
        /// Every cell of a deactivated client's row is drawn with a strikeout font.
        /// </summary>
        private void gridViewAssignedClients_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var client = gridViewAssignedClients.GetRow(e.RowHandle) as IClient;
            if (client == null) return;
            if (client.Deactivated) e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
        }

        /// <summary>
        /// Rows whose list index is not found in the data source keep their default text.
        /// </summary>
        private void gridViewAssignedClients_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!_datasource.TryGetValue(e.ListSourceRowIndex, out var client)) return;

            // The deputy and responsible columns hold user Ids; both are shown as the decorated
            // user found in _allUserList, and cells without an Id keep their default text.
            if (e.Column == colStellvertreter)
            {
                if (client.Stellvertreter.HasValue)
                {
                    var user = _allUserList.FirstOrDefault(x => x.Id.HasValue && x.Id.Value == client.Stellvertreter.Value);
                    e.DisplayText = UserDecorator.Decorate(user);
                }
            }

            if (e.Column == colVerantwortlicher)
            {
                if (client.Verantwortlicher.HasValue)
                {
                    var user = _allUserList.FirstOrDefault(x => x.Id.HasValue && x.Id.Value == client.Verantwortlicher.Value);
                    e.DisplayText = UserDecorator.Decorate(user);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditForm));
            this.labelControlLogin = new DevExpress.XtraEditors.LabelControl();
            this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLastname = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLastname = new DevExpress.XtraEditors.LabelControl();
            this.textEditFirstname = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirstname = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDeactivated = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlClient = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAssignedClients = new DevExpress.XtraEditors.PanelControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlAssignedClients = new DevExpress.XtraGrid.GridControl();
            this.gridViewAssignedClients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCheckmark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStellvertreter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerantwortlicher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlBenutzer = new DevExpress.XtraEditors.PanelControl();
            this.checkEditUseLastClient = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRolle = new DevExpress.XtraEditors.LabelControl();
            this.roleSelector2 = new PayrollAdminUI.UserControls.RoleSelector();
            this.groupControlErweitert = new DevExpress.XtraEditors.GroupControl();
            this.countrySelector = new CommonsUI.UserControls.CountrySelector();
            this.labelControlLand = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCity = new DevExpress.XtraEditors.LabelControl();
            this.textEditOrt = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPLZ = new DevExpress.XtraEditors.LabelControl();
            this.textEditPlz = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEditMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmailP = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmailP = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmailG = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmailG = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAdresse = new DevExpress.XtraEditors.LabelControl();
            this.textEditAdresse = new DevExpress.XtraEditors.TextEdit();
            this.groupControlPwd = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkEditInitialPwd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPwdForce = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwd1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwd2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLocked = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPWD2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditPWD1 = new CommonsUI.UserControls.TextEditPasswordStrength();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlLanguage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeactivated.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).BeginInit();
            this.panelControlAssignedClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).BeginInit();
            this.panelControlBenutzer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlErweitert)).BeginInit();
            this.groupControlErweitert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdresse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPwd)).BeginInit();
            this.groupControlPwd.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlLogin
            // 
            resources.ApplyResources(this.labelControlLogin, "labelControlLogin");
            this.labelControlLogin.Name = "labelControlLogin";
            // 
            // textEditLogin
            // 
            resources.ApplyResources(this.textEditLogin, "textEditLogin");
            this.textEditLogin.Name = "textEditLogin";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // textEditLastname
            // 
            resources.ApplyResources(this.textEditLastname, "textEditLastname");
            this.textEditLastname.Name = "textEditLastname";
            // 
            // labelControlLastname
            // 
            resources.ApplyResources(this.labelControlLastname, "labelControlLastname");
            this.labelControlLastname.Name = "labelControlLastname";
            // 
            // textEditFirstname
            // 
            resources.ApplyResources(this.textEditFirstname, "textEditFirstname");
            this.textEditFirstname.Name = "textEditFirstname";
            // 
            // labelControlFirstname
            // 
            resources.ApplyResources(this.labelControlFirstname, "labelControlFirstname");
            this.labelControlFirstname.Name = "labelControlFirstname";
            // 
            // checkEditDeactivated
            // 
            resources.ApplyResources(this.checkEditDeactivated, "checkEditDeactivated");
            this.checkEditDeactivated.Name = "checkEditDeactivated";
            this.checkEditDeactivated.Properties.Caption = global::PayrollAdminUI.Properties.Resources.UserDecorator_GetStatus_Inaktiv;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControlClient, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlUser, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControlAssignedClients, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelControlBenutzer, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelControlClient
            // 
            resources.ApplyResources(this.labelControlClient, "labelControlClient");
            this.labelControlClient.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControlClient.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlClient.Appearance.BackColor2")));
            this.labelControlClient.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlClient.Appearance.GradientMode")));
            this.labelControlClient.Appearance.Options.UseBackColor = true;
            this.labelControlClient.Appearance.Options.UseFont = true;
            this.labelControlClient.Appearance.Options.UseTextOptions = true;
            this.labelControlClient.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlClient.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlClient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlClient.Name = "labelControlClient";
            // 
            // labelControlUser
            // 
            resources.ApplyResources(this.labelControlUser, "labelControlUser");
            this.labelControlUser.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControlUser.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlUser.Appearance.BackColor2")));
            this.labelControlUser.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlUser.Appearance.GradientMode")));
            this.labelControlUser.Appearance.Options.UseBackColor = true;
            this.labelControlUser.Appearance.Options.UseFont = true;
            this.labelControlUser.Appearance.Options.UseTextOptions = true;
            this.labelControlUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlUser.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlUser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlUser.Name = "labelControlUser";
            // 
            // panelControlAssignedClients
            // 
            resources.ApplyResources(this.panelControlAssignedClients, "panelControlAssignedClients");
            this.panelControlAssignedClients.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlAssignedClients.Controls.Add(this.searchControl1);
            this.panelControlAssignedClients.Controls.Add(this.gridControlAssignedClients);
            this.panelControlAssignedClients.Name = "panelControlAssignedClients";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlAssignedClients;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlAssignedClients;
            // 
            // gridControlAssignedClients
            // 
            resources.ApplyResources(this.gridControlAssignedClients, "gridControlAssignedClients");
            this.gridControlAssignedClients.DataSource = typeof(PayrollAdminBIZ.API.Model.IClient);
            // 
            // 
            this.gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAssignedClients.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.Anchor")));
            this.gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAssignedClients.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ImeMode")));
            this.gridControlAssignedClients.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.TextLocation")));
            this.gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAssignedClients.MainView = this.gridViewAssignedClients;
            this.gridControlAssignedClients.Name = "gridControlAssignedClients";
            this.gridControlAssignedClients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignedClients});
            // 
            // gridViewAssignedClients
            // 
            this.gridViewAssignedClients.ColumnPanelRowHeight = 30;
            this.gridViewAssignedClients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCheckmark,
            this.colName,
            this.colCatalog,
            this.colStellvertreter,
            this.colVerantwortlicher});
            this.gridViewAssignedClients.GridControl = this.gridControlAssignedClients;
            this.gridViewAssignedClients.Name = "gridViewAssignedClients";
            this.gridViewAssignedClients.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAssignedClients.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewAssignedClients.OptionsSelection.MultiSelect = true;
            this.gridViewAssignedClients.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignedClients.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAssignedClients.OptionsView.ShowGroupPanel = false;
            this.gridViewAssignedClients.OptionsView.ShowIndicator = false;
            this.gridViewAssignedClients.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAssignedClients.RowHeight = 25;
            this.gridViewAssignedClients.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewAssignedClients_CustomDrawColumnHeader);
            this.gridViewAssignedClients.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAssignedClients_CustomDrawCell);
            this.gridViewAssignedClients.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewAssignedClients_CustomColumnDisplayText);
            // 
            // gridColumnCheckmark
            // 
            resources.ApplyResources(this.gridColumnCheckmark, "gridColumnCheckmark");
            this.gridColumnCheckmark.Name = "gridColumnCheckmark";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // colCatalog
            // 
            resources.ApplyResources(this.colCatalog, "colCatalog");
            this.colCatalog.FieldName = "Catalog";
            this.colCatalog.Name = "colCatalog";
            this.colCatalog.OptionsColumn.ReadOnly = true;
            // 
            // colStellvertreter
            // 
            resources.ApplyResources(this.colStellvertreter, "colStellvertreter");
            this.colStellvertreter.FieldName = "Stellvertreter";
            this.colStellvertreter.Name = "colStellvertreter";
            // 
            // colVerantwortlicher
            // 
            resources.ApplyResources(this.colVerantwortlicher, "colVerantwortlicher");
            this.colVerantwortlicher.FieldName = "Verantwortlicher";
            this.colVerantwortlicher.Name = "colVerantwortlicher";
            // 
            // panelControlBenutzer
            // 
            resources.ApplyResources(this.panelControlBenutzer, "panelControlBenutzer");
            this.panelControlBenutzer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlBenutzer.Controls.Add(this.checkEditUseLastClient);
            this.panelControlBenutzer.Controls.Add(this.labelControlRolle);
            this.panelControlBenutzer.Controls.Add(this.roleSelector2);
            this.panelControlBenutzer.Controls.Add(this.checkEditDeactivated);
            this.panelControlBenutzer.Controls.Add(this.groupControlErweitert);
            this.panelControlBenutzer.Controls.Add(this.groupControlPwd);
            this.panelControlBenutzer.Controls.Add(this.languageSelector1);
            this.panelControlBenutzer.Controls.Add(this.labelControlLanguage);
            this.panelControlBenutzer.Controls.Add(this.labelControlLogin);
            this.panelControlBenutzer.Controls.Add(this.textEditLogin);
            this.panelControlBenutzer.Controls.Add(this.labelControlLastname);
            this.panelControlBenutzer.Controls.Add(this.textEditLastname);
            this.panelControlBenutzer.Controls.Add(this.labelControlFirstname);
            this.panelControlBenutzer.Controls.Add(this.textEditFirstname);
            this.panelControlBenutzer.Name = "panelControlBenutzer";
            // 
            // checkEditUseLastClient
            // 
            resources.ApplyResources(this.checkEditUseLastClient, "checkEditUseLastClient");
            this.checkEditUseLastClient.Name = "checkEditUseLastClient";
            this.checkEditUseLastClient.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditUseLastClient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditUseLastClient.Properties.Caption = resources.GetString("checkEditUseLastClient.Properties.Caption");
            // 
            // labelControlRolle
            // 
            resources.ApplyResources(this.labelControlRolle, "labelControlRolle");
            this.labelControlRolle.Name = "labelControlRolle";
            // 
            // roleSelector2
            // 
            this.roleSelector2.ErrorText = "";
            resources.ApplyResources(this.roleSelector2, "roleSelector2");
            this.roleSelector2.Name = "roleSelector2";
            this.roleSelector2.Selected = null;
            // 
            // groupControlErweitert
            // 
            resources.ApplyResources(this.groupControlErweitert, "groupControlErweitert");
            this.groupControlErweitert.Controls.Add(this.countrySelector);
            this.groupControlErweitert.Controls.Add(this.labelControlLand);
            this.groupControlErweitert.Controls.Add(this.labelControlCity);
            this.groupControlErweitert.Controls.Add(this.textEditOrt);
            this.groupControlErweitert.Controls.Add(this.labelControlPLZ);
            this.groupControlErweitert.Controls.Add(this.textEditPlz);
            this.groupControlErweitert.Controls.Add(this.labelControlMobile);
            this.groupControlErweitert.Controls.Add(this.textEditMobile);
            this.groupControlErweitert.Controls.Add(this.labelControlEmailP);
            this.groupControlErweitert.Controls.Add(this.textEditEmailP);
            this.groupControlErweitert.Controls.Add(this.labelControlEmailG);
            this.groupControlErweitert.Controls.Add(this.textEditEmailG);
            this.groupControlErweitert.Controls.Add(this.labelControlAdresse);
            this.groupControlErweitert.Controls.Add(this.textEditAdresse);
            this.groupControlErweitert.Name = "groupControlErweitert";
            // 
            // countrySelector
            // 
            this.countrySelector.Country = null;
            this.countrySelector.ErrorText = "";
            resources.ApplyResources(this.countrySelector, "countrySelector");
            this.countrySelector.Name = "countrySelector";
            this.countrySelector.NotifyEnabled = true;
            // 
            // labelControlLand
            // 
            resources.ApplyResources(this.labelControlLand, "labelControlLand");
            this.labelControlLand.Name = "labelControlLand";
            // 
            // labelControlCity
            // 
            resources.ApplyResources(this.labelControlCity, "labelControlCity");
            this.labelControlCity.Name = "labelControlCity";
            // 
            // textEditOrt
            // 
            resources.ApplyResources(this.textEditOrt, "textEditOrt");
            this.textEditOrt.Name = "textEditOrt";
            // 
            // labelControlPLZ
            // 
            resources.ApplyResources(this.labelControlPLZ, "labelControlPLZ");
            this.labelControlPLZ.Name = "labelControlPLZ";
            // 
            // textEditPlz
            // 
            resources.ApplyResources(this.textEditPlz, "textEditPlz");
            this.textEditPlz.Name = "textEditPlz";
            // 
            // labelControlMobile
            // 
            resources.ApplyResources(this.labelControlMobile, "labelControlMobile");
            this.labelControlMobile.Name = "labelControlMobile";
            // 
            // textEditMobile
            // 
            resources.ApplyResources(this.textEditMobile, "textEditMobile");
            this.textEditMobile.Name = "textEditMobile";
            // 
            // labelControlEmailP
            // 
            resources.ApplyResources(this.labelControlEmailP, "labelControlEmailP");
            this.labelControlEmailP.Name = "labelControlEmailP";
            // 
            // textEditEmailP
            // 
            resources.ApplyResources(this.textEditEmailP, "textEditEmailP");
            this.textEditEmailP.Name = "textEditEmailP";
            // 
            // labelControlEmailG
            // 
            resources.ApplyResources(this.labelControlEmailG, "labelControlEmailG");
            this.labelControlEmailG.Name = "labelControlEmailG";
            // 
            // textEditEmailG
            // 
            resources.ApplyResources(this.textEditEmailG, "textEditEmailG");
            this.textEditEmailG.Name = "textEditEmailG";
            // 
            // labelControlAdresse
            // 
            resources.ApplyResources(this.labelControlAdresse, "labelControlAdresse");
            this.labelControlAdresse.Name = "labelControlAdresse";
            // 
            // textEditAdresse
            // 
            resources.ApplyResources(this.textEditAdresse, "textEditAdresse");
            this.textEditAdresse.Name = "textEditAdresse";
            // 
            // groupControlPwd
            // 
            this.groupControlPwd.Controls.Add(this.flowLayoutPanel1);
            this.groupControlPwd.Controls.Add(this.labelControlPwd1);
            this.groupControlPwd.Controls.Add(this.labelControlPwd2);
            this.groupControlPwd.Controls.Add(this.checkEditLocked);
            this.groupControlPwd.Controls.Add(this.textEditPWD2);
            this.groupControlPwd.Controls.Add(this.textEditPWD1);
            resources.ApplyResources(this.groupControlPwd, "groupControlPwd");
            this.groupControlPwd.Name = "groupControlPwd";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkEditInitialPwd);
            this.flowLayoutPanel1.Controls.Add(this.labelControlPwdForce);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // checkEditInitialPwd
            // 
            this.checkEditInitialPwd.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditInitialPwd, "checkEditInitialPwd");
            this.checkEditInitialPwd.Name = "checkEditInitialPwd";
            this.checkEditInitialPwd.Properties.Caption = resources.GetString("checkEditInitialPwd.Properties.Caption");
            // 
            // labelControlPwdForce
            // 
            this.labelControlPwdForce.Appearance.Image = global::PayrollAdminUI.Properties.Resources.about_16x16;
            this.labelControlPwdForce.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.labelControlPwdForce, "labelControlPwdForce");
            this.labelControlPwdForce.Name = "labelControlPwdForce";
            // 
            // labelControlPwd1
            // 
            resources.ApplyResources(this.labelControlPwd1, "labelControlPwd1");
            this.labelControlPwd1.Name = "labelControlPwd1";
            // 
            // labelControlPwd2
            // 
            resources.ApplyResources(this.labelControlPwd2, "labelControlPwd2");
            this.labelControlPwd2.Name = "labelControlPwd2";
            // 
            // checkEditLocked
            // 
            resources.ApplyResources(this.checkEditLocked, "checkEditLocked");
            this.checkEditLocked.Name = "checkEditLocked";
            this.checkEditLocked.Properties.Caption = resources.GetString("checkEditLocked.Properties.Caption");
            // 
            // textEditPWD2
            // 
            resources.ApplyResources(this.textEditPWD2, "textEditPWD2");
            this.textEditPWD2.Name = "textEditPWD2";
            this.textEditPWD2.Properties.UseSystemPasswordChar = true;
            // 
            // textEditPWD1
            // 
            resources.ApplyResources(this.textEditPWD1, "textEditPWD1");
            this.textEditPWD1.Name = "textEditPWD1";
            this.textEditPWD1.NotifyEnabled = true;
            // 
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // labelControlLanguage
            // 
            resources.ApplyResources(this.labelControlLanguage, "labelControlLanguage");
            this.labelControlLanguage.Name = "labelControlLanguage";
            // 
            // UserEditForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "UserEditForm";
            this.Load += new System.EventHandler(this.UserEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeactivated.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).EndInit();
            this.panelControlAssignedClients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).EndInit();
            this.panelControlBenutzer.ResumeLayout(false);
            this.panelControlBenutzer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlErweitert)).EndInit();
            this.groupControlErweitert.ResumeLayout(false);
            this.groupControlErweitert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdresse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPwd)).EndInit();
            this.groupControlPwd.ResumeLayout(false);
            this.groupControlPwd.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlLogin;
        private DevExpress.XtraEditors.TextEdit textEditLogin;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.TextEdit textEditLastname;
        private DevExpress.XtraEditors.LabelControl labelControlLastname;
        private DevExpress.XtraEditors.TextEdit textEditFirstname;
        private DevExpress.XtraEditors.LabelControl labelControlFirstname;
        private DevExpress.XtraEditors.CheckEdit checkEditDeactivated;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlClient;
        private DevExpress.XtraEditors.LabelControl labelControlUser;
        private DevExpress.XtraEditors.PanelControl panelControlBenutzer;
        private DevExpress.XtraEditors.CheckEdit checkEditInitialPwd;
        /// <summary>
        /// First password entry, which shows a strength indicator. Its text is the one checked for
        /// compliance and passed to the password service; the second field must match it.
        /// </summary>
        private CommonsUI.UserControls.TextEditPasswordStrength textEditPWD1;
        private DevExpress.XtraEditors.TextEdit textEditPWD2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd1;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLanguage;
        private DevExpress.XtraEditors.PanelControl panelControlAssignedClients;
        private DevExpress.XtraGrid.GridControl gridControlAssignedClients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedClients;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalog;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Disabled by the Load handler when the edited user is the last system administrator.
        /// </summary>
        private PayrollAdminUI.UserControls.RoleSelector roleSelector2;
        /// <summary>
        /// Bound to the client grid in the designer, so typing here filters the rows the grid
        /// shows.
        /// </summary>
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.GroupControl groupControlErweitert;
        private DevExpress.XtraEditors.LabelControl labelControlMobile;
        private DevExpress.XtraEditors.TextEdit textEditMobile;
        private DevExpress.XtraEditors.LabelControl labelControlEmailP;
        private DevExpress.XtraEditors.TextEdit textEditEmailP;
        private DevExpress.XtraEditors.LabelControl labelControlEmailG;
        private DevExpress.XtraEditors.TextEdit textEditEmailG;
        private DevExpress.XtraEditors.LabelControl labelControlAdresse;
        private DevExpress.XtraEditors.TextEdit textEditAdresse;
        private DevExpress.XtraEditors.GroupControl groupControlPwd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlPwdForce;
        /// <summary>
        /// Hidden by the constructor; the ticks are shown in the selection wrapper's check column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheckmark;
        private DevExpress.XtraEditors.CheckEdit checkEditLocked;
        private DevExpress.XtraEditors.LabelControl labelControlRolle;
        private DevExpress.XtraEditors.LabelControl labelControlCity;
        private DevExpress.XtraEditors.TextEdit textEditOrt;
        private DevExpress.XtraEditors.LabelControl labelControlPLZ;
        private DevExpress.XtraEditors.TextEdit textEditPlz;
        private DevExpress.XtraEditors.LabelControl labelControlLand;
        /// <summary>
        /// The cell text is replaced with a user description in the CustomColumnDisplayText
        /// handler.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colStellvertreter;
        private DevExpress.XtraGrid.Columns.GridColumn colVerantwortlicher;
        private CommonsUI.UserControls.CountrySelector countrySelector;
        private DevExpress.XtraEditors.CheckEdit checkEditUseLastClient;
    }
}
