/*
 * Shows a dialog that edits one tenant record and the set of users assigned to it. The Client
 * setter loads the tenant and its assignment rows and fills the controls through ToUI; the Client
 * getter copies the controls back through FromUI. On load the grid lists every active user whose
 * role is known, and the rows of users already assigned to the tenant are checked. OK validates
 * the input, writes the fields into the tenant, then syncs the checked rows with the stored
 * assignments by inserting and deleting the differences. The setter must run before the form
 * loads, because only the setter fills the assignment list that the load and save steps read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using CommonsUI;

namespace PayrollAdminUI.Forms.Client
{
    public partial class ClientEditForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly IDbServerService   _serverInfoService      = Bootstrapper.GetInstance<IDbServerService>();
        private readonly IClientService     _clientService          = Bootstrapper.GetInstance<IClientService>();
        private readonly IUserRoleClientService _assignementService = Bootstrapper.GetInstance<IUserRoleClientService>();
        private readonly IUserService      _userService             = Bootstrapper.GetInstance<IUserService>();
        private readonly IRoleService      _roleService             = Bootstrapper.GetInstance<IRoleService>();
        private readonly IConnectionService _connectionService      = Bootstrapper.GetInstance<IConnectionService>();

        private readonly ICompanyService   _companyService          = Bootstrapper.GetInstance<ICompanyService>();


        /// <summary>
        /// The tenant being edited. It is set by the Client setter, created on demand by FromUI
        /// when null, and cleared by Cancel.
        /// </summary>
        private IClient _client;
        /// <summary>
        /// Assignment rows loaded for the tenant in the Client setter. UpdateSelection reads them
        /// to pre-check grid rows, and StoreAssignements compares against them and deletes from
        /// them.
        /// </summary>
        private List<IUserRoleClient> _assignements;
        /// <summary>
        /// Active users keyed by Id. Users that are deleted, deactivated or have no Id are left
        /// out, and ToDictionary throws if two users share an Id.
        /// </summary>
        private readonly Dictionary<int, IUser> _allUsers;
        private readonly Dictionary<int, IRole> _allRoles;
        /// <summary>
        /// Grid rows, one per user whose role exists in _allRoles. Rows can be edited in place but
        /// not added or removed through the grid.
        /// </summary>
        private readonly BindingList<UserRoleModel> _datasource;
        /// <summary>
        /// Adds a check-mark column to the grid; the checked rows are the users assigned on save.
        /// </summary>
        private readonly GridCheckMarksSelectionWithSorting<UserRoleModel> _gridWrapper;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        

        public ClientEditForm()
        {
            InitializeComponent();

            // Only system administrators can change the assigned users or see the responsible
            // person and deputy selectors.
            gridControlAssignedUsers.Enabled = SessionManager.Current.IsSysAdmin;
            panelControlStellVerVerant.Visible = SessionManager.Current.IsSysAdmin;

            // Hides the designer's placeholder column so only the wrapper's check-mark column is
            // shown first.
            checkmark.Visible = false;
            _gridWrapper = new GridCheckMarksSelectionWithSorting<UserRoleModel>(gridViewAssignedUsers)
            {
                CheckMarkColumn = { VisibleIndex = 0 },
                SelectionChanged = UpdateWarnLabel
            };

            lookUpEditServer.Properties.DataSource = _serverInfoService.GetAll();
            comboBoxEditDatabases.Properties.Items.Clear();

            _datasource = new BindingList<UserRoleModel>
            {
                AllowEdit   = true,
                AllowRemove = false,
                AllowNew    = false
            };
            gridControlAssignedUsers.DataSource = _datasource;
            _allUsers = _userService.GetAll().Where(x => x.Id != null && !x.Deleted && !x.Deactivated).ToDictionary(x => x.Id.Value);
            _allRoles = _roleService.GetAll().Where(x => x.Id != null).ToDictionary(x => x.Id.Value);
            var source = _companyService.GetAll().Where(x => x.Id != null).ToList();
            companySelector1.SetDataSource(new BindingList<ICompany>(source) {AllowEdit = false, AllowNew = false,AllowRemove = false});

            labelControlWarn.Visible = false;
            
        }

        public IClient Client
        {
            get
            {
                // Each read first copies the current control values into _client, so the returned
                // object always matches the form.
                FromUI();

                return _client;
            }

            set
            {
                Logger.Debug($"Setting client {value}");

                _client      = value;
                // Assignments are loaded here only, so the form cannot pre-select or sync users
                // unless Client was set first.
                _assignements = _assignementService.GetBy(_client);

                ToUI();
            }
        }

        private void UpdateWarnLabel()
        {
            // Shows the warning whenever no user is checked, and updates on every selection
            // change.
            labelControlWarn.Visible = _gridWrapper.SelectedCount == 0;
        }

        void FromUI()
        {
            Logger.Debug("FromUI");

            if (_client == null)
            {
                // With no tenant set, a new one is created, so reading Client on a blank dialog
                // yields a fresh object.
                _client = _clientService.New();
            }

            _client.Name   = textEditMandantName.Text;
            _client.Catalog = comboBoxEditDatabases.EditValue.ToString();

            var server = lookUpEditServer.EditValue as IDbServer;
            if (server != null)
            {
                // A non-IDbServer edit value leaves the tenant's stored server unchanged.
                _client.DbServer = server.Id.Value;
            }
            _client.Vorlage = checkEditVorlage.Checked;
            _client.Deactivated = checkEditDeaktiviert.Checked;
            // A cleared selector stores null, which removes the deputy or responsible person.
            _client.Stellvertreter = userSelectorStv.Selected?.Id;
            _client.Verantwortlicher = userSelectorVerantwortlicher.Selected?.Id;
            _client.CompanyId = companySelector1.Selected.Id.Value;
        }

        void ToUI()
        {
            Logger.Debug("ToUI");

            textEditMandantName.Text    = _client?.Name;
            comboBoxEditDatabases.EditValue = _client?.Catalog;
            checkEditDeaktiviert.Checked = _client?.Deactivated ?? false;
            checkEditVorlage.Checked = _client?.Vorlage ?? false;

            // With no tenant, the text and check boxes are reset and the remaining controls keep
            // their current values.
            if (_client == null)
                return;

            var targetInfo = _serverInfoService.Get(_client.DbServer);
            IDbServer targetInfoRow = null;
            // The lookup matches its edit value against the objects in its own data source, so the
            // row with the same Id is taken from that list rather than the object returned by Get.
            if (lookUpEditServer.Properties.DataSource is List<IDbServer> servers)
            {
                targetInfoRow = servers.FirstOrDefault(x => x.Id == targetInfo.Id);
            }
            lookUpEditServer.EditValue = targetInfoRow;

            // A person whose Id is not among the active users leaves the selector unchanged and is
            // not shown.
            if (_client.Stellvertreter != null)
            {
                if (_allUsers.TryGetValue(_client.Stellvertreter.Value, out var user))
                {
                    userSelectorStv.Selected = user;
                }
            }
            if (_client.Verantwortlicher != null)
            {
                if (_allUsers.TryGetValue(_client.Verantwortlicher.Value, out var user))
                {
                    userSelectorVerantwortlicher.Selected = user;
                }
            }

            companySelector1.Selected = _companyService.Get(_client.CompanyId);
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            new UIAction(UIHelper.FindFormInstance<MainView>(nameof(MainView)), Resources.Mandant_editieren, args =>
            {
                // The fields are written into the tenant first, because StoreAssignements needs
                // the tenant's Id.
                FromUI();
                StoreAssignements();
                DialogResult = DialogResult.OK;

            }).NoWaitForm()
              .Validate(x => ValidateUI())
              .PostProcess(x => Close())
              .Execute();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            // Drops the reference so the dialog does not keep the unsaved tenant.
            _client = null;

            Close();
        }

        bool ValidateUI()
        {
            Logger.Debug("Validating");

            // Errors from an earlier attempt are cleared first. All checks then run, so every
            // invalid field is marked in one pass.
            textEditMandantName.ErrorText = null;
            comboBoxEditDatabases.ErrorText  = null;
            lookUpEditServer.ErrorText  = null;

            var result = true;
            if (string.IsNullOrWhiteSpace(textEditMandantName.Text))
            {
                textEditMandantName.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }

            if (comboBoxEditDatabases.SelectedItem == null)
            {
                comboBoxEditDatabases.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }
            if (lookUpEditServer.EditValue == null)
            {
                lookUpEditServer.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }
            // Case-insensitive match of the name after SecureTrim against every stored tenant
            // except this one. For example, "Payroll" and "payroll" clash. Reading Client here
            // runs FromUI, so the controls are copied into _client during validation.
            var alreadyExistingClient = _clientService.GetAll().Any(x =>
                    string.Equals(x.Name, textEditMandantName.Text.SecureTrim(), StringComparison.InvariantCultureIgnoreCase) &&
                    x.Id != Client.Id);
            if (alreadyExistingClient)
            {
                textEditMandantName.ErrorText = string.Format(Resources.Mandant_mit_Name__0__existiert_bereits, textEditMandantName.Text);
                result = false;
            }
            return result;
        }

        private void lookUpEditServer_EditValueChanged(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                // The database list always belongs to the current server. With no server selected
                // the list stays empty.
                comboBoxEditDatabases.Properties.Items.Clear();

                var targets = new List<string>();
                if (lookUpEditServer.EditValue is IDbServer target)
                {
                    targets = _connectionService.GetDatabases(target);
                }

                comboBoxEditDatabases.Properties.Items.AddRange(targets);
            }
        }

        private void comboBoxEditDatabases_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxEditDatabases.SelectedItem is string catalog)
            {
                // Picking a database overwrites the typed name with the database name.
                textEditMandantName.Text = catalog;
            }
        }

        private void ClientEditForm_Load(object sender, EventArgs e)
        {
            // Skips service-backed data loading when the form is opened in the designer.
            if (DesignMode)
                return;

            // The rows must exist before UpdateSelection can check them.
            RefreshDataSource();

            UpdateSelection();
        }

        private void RefreshDataSource()
        {
            Logger.Debug("Refreshing assigned users");

            _datasource.Clear();

            foreach (var user in _allUsers.Values)
            {                
                // Users whose role Id is not in _allRoles get no row, so they can never be checked
                // or assigned here.
                if (!_allRoles.TryGetValue(user.Role, out var role))
                    continue;

                _datasource.Add(new UserRoleModel(user,role));
            }

            gridViewAssignedUsers.RefreshData();
        }

        private void UpdateSelection()
        {
            Logger.Debug("Updating table selection");
            
            _gridWrapper.ClearSelection();

            // Check-marks are matched by user Id against the tenant's stored assignments.
            // Assignments for users with no grid row are ignored.
            var selectedUserIds = _assignements.Select(x => x.User).ToList();
            Logger.Debug("Assigned clients:" + string.Join(",", selectedUserIds));
            // Walks rows by visible index and turns each into a row handle, so the check-mark goes
            // on the right row whatever the sort order.
            for (var i = 0; i < gridViewAssignedUsers.DataRowCount; i++)
            {
                var rowHandle = gridViewAssignedUsers.GetRowHandle(i);
                if (!(gridViewAssignedUsers.GetRow(rowHandle) is UserRoleModel row))
                    continue;

                if (selectedUserIds.Contains(row.User.Id.Value))
                {
                    Logger.Debug($"Selecting row {rowHandle} for user {row.User.Id.Value}-{row.User.Login}");
                    _gridWrapper.SelectRow(rowHandle, true);

                }

            }
        }

        void StoreAssignements()
        {
            Logger.Debug("Synchronize assigned users");

            // Both lists take their objects from _allUsers, so Except matches the same entries.
            // For example, checked {A,B} and stored {B,C} give toInsert {A} and toDelete {C}.
            var assignedUsers = GetSelectedUsers();
            
            var allAssignedToClients = GetAssignedUsers();

            var toDelete = allAssignedToClients.Except(assignedUsers).ToList();
            Logger.Debug("Assignements to delete: " + string.Join(",", toDelete));
            var toInsert = assignedUsers.Except(allAssignedToClients).ToList();
            Logger.Debug("Assignements to insert: " + string.Join(",", toInsert));

            // Insert new ones 
            foreach (var user in toInsert)
            {
                var assign = _assignementService.New();
                assign.Client = _client.Id.Value;
                // Each new assignment takes the user's own role.
                assign.Role = user.Role;
                assign.User = user.Id.Value;
                _assignementService.Save(assign);
                Logger.Debug($"Assignements {assign} stored");

            }

            var toDeleteIds = toDelete.Select(x => x.Id.Value).ToList();
            // Deletes the stored rows of this tenant for the removed users, including every
            // duplicate row for the same user.
            var toBeDeleted = _assignements.Where(x => x.Client == _client.Id.Value && toDeleteIds.Contains(x.User)).ToList();
            
            foreach (var existing in toBeDeleted)
            {
                Logger.Debug($"Assignements {existing} to be deleted");
                _assignementService.Delete(existing);
                Logger.Debug($"Assignements {existing} deleted");

            }
        }

        private List<IUser> GetAssignedUsers()
        {
            // Stored assignments whose user is not in _allUsers are skipped. Those users never
            // reach toDelete, so their assignments are kept.
            var userIds = _assignements.Select(x => x.User).Distinct().ToList();
            var result = new List<IUser>();
            foreach (var id in userIds)
            {
                if(_allUsers.TryGetValue(id, out var user))
                    result.Add(user);
            }

            return result;
        }

        private List<IUser> GetSelectedUsers()
        {
            var result = new List<IUser>();
            // Walks the check-mark selection by index and resolves each row back to its _allUsers
            // entry.
            for (var i = 0; i < _gridWrapper.SelectedCount; i++)
            {

                UserRoleModel selectedRow = _gridWrapper.GetSelectedRow(i);
                if (_allUsers.TryGetValue(selectedRow.User.Id.Value, out var user))
                    result.Add(user);
            }

            return result;
        }
    }
}
