/*
 * Edits one client record. The constructor loads servers, active users, roles and companies once
 * into fields, and the grid controller takes its rows from GetUserListRoleModels. Setting Client
 * copies the record and its user assignments into the controls through ToUI; reading Client copies
 * the controls back through FromUI. On load the grid selection is set to the users already
 * assigned. OK validates the inputs, writes them into the client and then syncs the stored
 * assignments with the grid selection. Client must be set before the form loads, because the Load
 * handler reads _assignements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Session;

namespace PayrollAdminUI.Forms.Client
{
    /*
     * Form zum Bearbeiten, erstellen und ändern von Mandanten
     */
    public partial class ClientEditForm: XtraForm,ILayoutRestoreable
    {
        /// <summary>
        /// The services are resolved from the Bootstrapper once per form instance, when the fields
        /// are initialised.
        /// </summary>
        private readonly IDbServerService _serverInfoService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IUserRoleClientService _assignementService = Bootstrapper.GetInstance<IUserRoleClientService>();
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();

        /// <summary>
        /// Null stands for a client that does not exist yet; FromUI then creates one through the
        /// client service.
        /// </summary>
        private IClient _client;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Loaded in the Client setter for the current client. It is the baseline that
        /// StoreAssignements compares the grid selection against.
        /// </summary>
        private List<IUserRoleClient> _assignements;
        /// <summary>
        /// Holds only users that have an Id and are neither deleted nor deactivated, keyed by Id.
        /// Users outside this set are never shown in the grid and never placed in the user
        /// selectors.
        /// </summary>
        private readonly Dictionary<int, IUser> _allUsers;
        private readonly Dictionary<int, IRole> _allRoles;
        private readonly GridWithMultiSelectionController<Model.UserRoleModel> _gridController;

        /*****************************************
        * Konstruktor für das Mandanten Formular
        ******************************************/
        public ClientEditForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Non-sysadmins cannot change assignments or see the responsible and deputy selectors.
            // FromUI still reads those selectors, so their values come only from ToUI.
            gridControlAssignedUsers.Enabled = SessionManager.Current.IsSysAdmin;
            panelControlStellVerVerant.Visible = SessionManager.Current.IsSysAdmin;

            lookUpEditServer.Properties.DataSource = _serverInfoService.GetAll();
            comboBoxEditDatabases.Properties.Items.Clear();

            // ToDictionary throws if two users share an Id.
            _allUsers = _userService.GetAll().Where(x => x.Id.HasValue && !x.Deleted && !x.Deactivated).ToDictionary(x => x.Id.Value);
            _allRoles = _roleService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);
            // The company list is read-only, so the selector can only pick from existing companies
            // that have an Id.
            var bindingList = new BindingList<ICompany>(_companyService.GetAll().Where(x=>x.Id.HasValue).ToList())
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };

            companySelector1.SetDataSource(bindingList);

            // Hidden at start. The selection action below shows it whenever no user is selected in
            // the grid.
            labelControlWarn.Visible = false;

            // The controller pulls rows from GetUserListRoleModels and reports selection changes.
            // It is tied to the column, refresh, search and row-count controls of the form.
            _gridController = (GridWithMultiSelectionController<Model.UserRoleModel>)new GridWithMultiSelectionController<Model.UserRoleModel>(gridControlAssignedUsers,SessionManager.Current.UserAuthContext.User.Login)
                .SelectionChangedAction((selection,e)=> labelControlWarn.Visible= selection.Count == 0)
                .DataSourceAction(GetUserListRoleModels)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .Initialize(true);
        }
        /*
         * RestoreDefault() stellt Standardspalten in der Tabelle wieder her
         */
        public void RestoreDefault()
        {
            _gridController.RestoreDefaultView();
        }

        /*****************************************
        * Klient als IClient verwalten (get set)
        ******************************************/
        public IClient Client
        {
            // Each read runs FromUI, so it overwrites the client's fields with the current control
            // values and may create a new client.
            get
            {
                FromUI();
                return _client;
            }
            set
            {
                Logger.Debug($"Setting client {value}");
                _client = value;
                // Assignments are loaded before ToUI, so the setter leaves both the controls and
                // _assignements in step with the new client.
                _assignements = _assignementService.GetBy( _client );
                ToUI();
            }
        }
        /*
         * FromUI() übertragt Mandanten Daten von der UI in die BIZ
         */
        private void FromUI()
        {
            Logger.Debug("FromUI");
            // The OK path reaches here through Client or the OK handler; a form opened without a
            // client gets a fresh record here.
            if( _client == null )
            {
                _client = _clientService.New();
            }

            _client.Name = textEditMandantName.Text;
            // On the OK path ValidateUI has already required a selected database, so EditValue is
            // set.
            _client.Catalog = comboBoxEditDatabases.EditValue.ToString();
            // If no server is selected, the client keeps its previous DbServer value.
            if( lookUpEditServer.EditValue is IDbServer dBServer )
            {
                _client.DbServer = dBServer.Id.Value;
            }
            _client.Vorlage = checkEditVorlage.Checked;
            _client.Deactivated = checkEditDeaktiviert.Checked;

            _client.Stellvertreter = userSelectorStv.Selected?.Id;
            _client.Verantwortlicher = userSelectorVerantwortlicher.Selected?.Id;
            // Requires a company with an Id to be selected in the company selector.
            _client.CompanyId = companySelector1.Selected.Id.Value;
        }
        /*
         * ToUI() übertragt Mandanten Daten von der BIZ in die UI
         */
        private void ToUI()
        {
            Logger.Debug( "ToUI" );

            // The null-conditional reads let a null client clear these four controls before the
            // early return.
            textEditMandantName.Text = _client?.Name;
            comboBoxEditDatabases.EditValue = _client?.Catalog;
            checkEditDeaktiviert.Checked = _client?.Deactivated ?? false;
            checkEditVorlage.Checked =  _client?.Vorlage ?? false;

            if (_client == null)
            {
                return;
            }
            // The server is looked up by Id, and the matching instance is then taken from the
            // lookup's own list. If the DataSource is not a List<IDbServer>, no server is
            // selected.
            var dBServer = _serverInfoService.Get( _client.DbServer );
            IDbServer dbServerSel = null;
            if( lookUpEditServer.Properties.DataSource is List<IDbServer> sources )
            {
                dbServerSel =sources.FirstOrDefault( x => x.Id == dBServer.Id );
            }
            // Changing the server fires lookUpEditServer_EditValueChanged, which reloads the
            // database list.
            lookUpEditServer.EditValue = dbServerSel;

            if( _client.Stellvertreter.HasValue)
            {
                // A responsible or deputy user missing from _allUsers, such as a deactivated one,
                // leaves the selector unchanged.
                if (_allUsers.TryGetValue(_client.Stellvertreter.Value, out var user))
                {
                    userSelectorStv.Selected = user;
                }
            }
            if (_client.Verantwortlicher.HasValue)
            {
                if (_allUsers.TryGetValue(_client.Verantwortlicher.Value, out var user))
                {
                    userSelectorVerantwortlicher.Selected = user;
                }
            }

            companySelector1.Selected = _companyService.Get(_client.CompanyId);
        }

        /* 
         * simpleButtonOk_Click übernimmt die Daten des Mandanten (Löschung, Aktivierung, Stellvertreter und Verantwortliche)
         */
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
             
            // ValidateUI is passed as the validation step and Close as post-processing. FromUI
            // runs before StoreAssignements because StoreAssignements reads _client.Id.
            new UIAction(UIHelper.FindFormInstance<MainViewFluent>("MainViewFluent"),
                           Properties.Resources.Mandant_editieren, args =>
                           {
                               FromUI();
                               StoreAssignements();
                               DialogResult = DialogResult.OK;
                           })
                           .NoWaitForm().Validate( _ => ValidateUI())
                           .PostProcess( _ => Close() )
                           .Execute();
         
        }

        /// <summary>
        /// Clearing _client means a later read of Client builds a new client from the controls.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            _client = null;
            Close();
        }

        /// <summary>
        /// All error texts are cleared first and every rule is checked, so every failing field
        /// shows its error at once.
        /// </summary>
        private bool ValidateUI()
        {
            Logger.Debug("Validating");
            textEditMandantName.ErrorText = null;
            comboBoxEditDatabases.ErrorText = null;
            lookUpEditServer.ErrorText = null;

            bool isValid = true;

            if (string.IsNullOrWhiteSpace(textEditMandantName.Text))
            {
                textEditMandantName.ErrorText = Properties.Resources.Bitte_ausfüllen;
                isValid = false;
            }

            if (comboBoxEditDatabases.SelectedItem == null)
            {
                comboBoxEditDatabases.ErrorText = Properties.Resources.Bitte_ausfüllen;
                isValid = false;
            }

            if (lookUpEditServer.EditValue == null)
            {
                lookUpEditServer.ErrorText = Properties.Resources.Bitte_ausfüllen;
                isValid = false;
            }

            // The name is compared case-insensitively after trimming, and the client itself is
            // excluded by Id. Example: editing client 5 stored as "Muster" with the text "muster "
            // matches only client 5, so there is no error. The same text on a new client, whose Id
            // is null, is rejected.
            if (_clientService.GetAll().Any(x => string.Equals(x.Name, textEditMandantName.Text.SecureTrim(), StringComparison.InvariantCultureIgnoreCase) && x.Id != _client?.Id))
            {
                textEditMandantName.ErrorText = string.Format(Properties.Resources.Mandant_mit_Name__0__existiert_bereits, textEditMandantName.Text);
                isValid = false;
            }

            if (!isValid)
            {
                return false;
            }

            return true;
        }

        // Wenn der Server geändert wird, werden dessen Datenbanken zur Auswahl geladen
        private void lookUpEditServer_EditValueChanged(object sender, EventArgs e)
        {
            // Items are cleared first so databases of the previous server do not remain. With no
            // server selected, the list stays empty.
            using( new WaitCursor())
            {
                comboBoxEditDatabases.Properties.Items.Clear();
                
                var selectedValues = new List<string>();
                if( lookUpEditServer.EditValue is IDbServer dBServer )
                {
                    selectedValues = _connectionService.GetDatabases( dBServer );
                }

                comboBoxEditDatabases.Properties.Items.AddRange( selectedValues );
            }
        }

        /// <summary>
        /// Choosing a database replaces whatever name was typed.
        /// </summary>
        private void comboBoxEditDatabases_SelectedValueChanged(object sender, EventArgs e)
        {
            //fill client name with the database name
            if( comboBoxEditDatabases.SelectedItem is string dataBase )
            {
                textEditMandantName.Text = dataBase;
            }
        }
        private void ClientEditForm_Load(object sender, EventArgs e)
        {
            // In the designer, nothing is preselected.
            if (DesignMode)
            {
                return;
            }

            // Marks the rows of the currently assigned users as selected.
            _gridController.SetSelectedItems(GetAssignedUserRoleModels());
        }

        /// <summary>
        /// The same list instance is cleared and refilled on each refresh instead of being
        /// replaced.
        /// </summary>
        private readonly List<Model.UserRoleModel> _datasource = new List<Model.UserRoleModel>();
        private readonly MouseScrollController _mouseController;

        /*
         * GetUserListRoleModels() füllt die Datasource mit User Rollenmodellen
         */
        private List<Model.UserRoleModel> GetUserListRoleModels()
        {
            Logger.Debug("Refreshing assigned users");
            _datasource.Clear();

            foreach (var user in _allUsers.Values)
            {
                // Users whose role Id is not in _allRoles get no row and so cannot be selected.
                if (_allRoles.TryGetValue(user.Role, out var role))
                {
                    _datasource.Add(new Model.UserRoleModel(user, role));
                }
            }

            return _datasource;
        }
        /*
         * GetAssignedUserRoleModels() holt die Nutzer die bereits zugeordnet sind und gibt diese als List zurück
         */
        private List<Model.UserRoleModel> GetAssignedUserRoleModels()
        {
            Logger.Debug("Updating table selection");
            var assignedUsers = _assignements.Select(x => x.User).ToList();

            Logger.Debug("Assigned clients:" + string.Join(",", assignedUsers));

            // Only rows already present in _datasource can be returned, so the result is empty
            // until GetUserListRoleModels has filled it.
            return _datasource.Where(x => x.User.Id !=null && assignedUsers.Contains(x.User.Id.Value)).ToList();
        }
        /*
         * StoreAssignements() gleicht die Nutzerzuordnungen des Mandanten mit der Auswahl ab
         */
        private void StoreAssignements()
        {
            Logger.Debug("Synchronize assigned users");

            // Example: stored users {1, 2} and selected users {2, 3} give toInsert {3} and
            // toDelete {1}; user 2 is left alone.
            var selectedUsers = GetSelectedUsers();
            var assignedUsers = GetAssignedUsers();

            var toDelete = assignedUsers.Except(selectedUsers).ToList();
            Logger.Debug("Assignements to delete: " + string.Join(",", toDelete));

            var toInsert = selectedUsers.Except(assignedUsers).ToList();
            Logger.Debug("Assignements to insert: " + string.Join(",", toInsert));

            foreach (var user in toInsert)
            {
                var assignment = _assignementService.New();
                assignment.Client = _client.Id.Value;
                // A new assignment takes the user's own role.
                assignment.Role = user.Role;
                assignment.User = user.Id.Value;
                _assignementService.Save(assignment);

                Logger.Debug($"Assignements {assignment} stored");
            }

            var toDeleteIds = toDelete.Select(x => x.Id.Value).ToList();
            // Only assignments from the loaded baseline that belong to this client are deleted.
            // ToList takes a snapshot of them before the loop.
            foreach (var assignment in _assignements.Where(x => x.Client == _client.Id.Value && toDeleteIds.Contains(x.User)).ToList())
            {
                Logger.Debug($"Assignements {assignment} to be deleted");
                _assignementService.Delete(assignment);
                Logger.Debug($"Assignements {assignment} deleted");
            }
        }

        /*
         * GetAssignedUsers() holt die Nutzer die bereits zugeordnet sind und gibt diese als List zurück
         */
        private List<IUser> GetAssignedUsers()
        {
            // Distinct removes users listed in several assignments. Users missing from _allUsers
            // are skipped, so they never reach toDelete and their assignments stay stored.
            var assignedUserIds = _assignements.Select(x => x.User).Distinct().ToList();
            var res = new List<IUser>();
            foreach (var assignedUserId in assignedUserIds)
            {
                if (_allUsers.TryGetValue(assignedUserId, out var user))
                {
                    res.Add(user);
                }
            }
            return res;
        }

        /*
         * GetSelectedUsers() holt die getätigten Nutzer Rollen Auswahl
         */
        private List<IUser> GetSelectedUsers()
        {
            var selected = _gridController.GetSelectedItems();
            return selected.Select(x => x.User).ToList();
        }
        /*
         * checkEditDeaktiviert_EditValueChanging() fragt vor dem Deaktivieren des Mandanten nach einer Bestätigung
         */
        private void checkEditDeaktiviert_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The event fires before the value changes, so an unchecked box means the user is
            // deactivating the client. Only that direction asks for confirmation, and Cancel keeps
            // the box unchecked.
            if( checkEditDeaktiviert.Checked == false)
            {
                if(XtraMessageBox.Show(Properties.Resources.ClientEditForm_checkEditDeaktiviert_EditValueChanging_Sind_Sie_sicher__Zur_Reaktivierung_benötigen_Sie_einen_Reaktivierungscode, Properties.Resources.ClientEditForm_checkEditDeaktiviert_EditValueChanging_Mandant_deaktivieren, MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel ) 
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
