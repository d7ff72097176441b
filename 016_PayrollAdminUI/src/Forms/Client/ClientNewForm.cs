/*
 * Dialog that gathers the data for a new client, creates its database and saves it with its user
 * assignments. The constructor loads users, roles and companies, binds the assigned-users grid
 * through a multi-select controller, and reloads templates whenever the server changes. On OK, a
 * UIAction with ValidateUI as its validation step runs this sequence: CopyDatabaseFromTemplate
 * sets _server, FromUI builds _client from it, the client is saved, the billing year is set and
 * StoreAssignements writes one row per checked user. This order matters, because FromUI reads
 * _server and StoreAssignements reads the Id that Save gives _client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Common;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using UserRoleModel = PayrollAdminUI.Model.UserRoleModel;

namespace PayrollAdminUI.Forms.Client
{
    public partial class ClientNewForm : XtraForm, ILayoutRestoreable
    {
        private readonly IClientService
            _clientService = Bootstrapper.GetInstance<IClientService>();

        private readonly IUserRoleClientService
            _assignementService = Bootstrapper.GetInstance<IUserRoleClientService>();

        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly DatabaseTemplateProvider _databaseTemplateProvider = new DatabaseTemplateProvider();
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();
        private readonly IMasterDBService _masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
        private IClient _client;
        /// <summary>
        /// Only users that have an Id and are neither deleted nor deactivated, keyed by that Id.
        /// </summary>
        private readonly Dictionary<int, IUser> _allUsers;
        private readonly Dictionary<int, IRole> _allRoles;
        /// <summary>
        /// One list instance, bound to the grid in the constructor and refilled in place by
        /// GetUserListRoleModels.
        /// </summary>
        private readonly List<UserRoleModel> _datasource = new List<UserRoleModel>();
        /// <summary>
        /// Set only in CopyDatabaseFromTemplate; FromUI dereferences it, so it must be set before
        /// FromUI runs.
        /// </summary>
        private IDbServer _server;
        private const string DB_NAME_Prefix = "Payroll_";

        /// <summary>
        /// The star also matches an empty string, so emptiness is caught by a separate check in
        /// ValidateUI.
        /// </summary>
        private const string
            APLHANUM_UNDERSCORE_REGEXP = "^[a-zA-Z0-9_]*$"; // Regular Expression for validating Database Names

        private readonly MouseScrollController _mouseController;
        private readonly GridWithMultiSelectionController<UserRoleModel> _gridController;

        public ClientNewForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this as Control); // für Mouse-Scroll-Events
            panelControlStellVerVerant.Visible = SessionManager.Current.IsSysAdmin;
            gridControlAssignedUsers.Enabled = SessionManager.Current.IsSysAdmin;
            gridControlAssignedUsers.DataSource = _datasource;

            // ToDictionary throws if two users share an Id, so Ids are expected to be unique.
            _allUsers = _userService.GetAll().Where(x => x.Id.HasValue && !x.Deleted && !x.Deactivated)
                .ToDictionary(x => x.Id.Value);
            _allRoles = _roleService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);

            textEditDBName.Text = DB_NAME_Prefix;
            var settableCompanies = _companyService.GetAll().Where(x => x.Id.HasValue).ToList();
            var bindingListCompanies = new BindingList<ICompany>(settableCompanies)
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };
            companySelector1.SetDataSource(bindingListCompanies);
            // Preselects the first company; this is null when the list is empty, and ValidateUI
            // then reports the field.
            companySelector1.Selected = settableCompanies.FirstOrDefault();

            spinEditJahr.EditValue = DateTime.Now.Year;
            // The selection-changed action below shows this warning whenever no grid row is
            // checked.
            labelControlWarn.Visible = false;

            // Controllers

            // User Selection
            _gridController = (GridWithMultiSelectionController<UserRoleModel>)new GridWithMultiSelectionController<UserRoleModel>(gridControlAssignedUsers, SessionManager.Current.UserAuthContext.User.Login)
                .SelectionChangedAction((selection, e) => labelControlWarn.Visible = selection.Count == 0)
                .DataSourceAction(GetUserListRoleModels)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .Initialize(true);

            // Each server change reloads the template lookup for that server's Id, or for null
            // when the selection is cleared.
            serverSelector.SelectionAction(server => { RefreshTemplates(server?.Id); });

            // Fills the template lookup once before any server has been picked.
            RefreshTemplates(null);
        }
        public void RestoreDefault()
        {
            // Resets the grid layout through the controller for the ILayoutRestoreable contract.
            _gridController.RestoreDefaultView();
        }
        public IClient Client
        {
            get
            {
                // Every read builds a new IClient from the current controls, so it needs _server
                // to be set already.
                FromUI();
                return _client;
            }
        }

        /// <summary>
        /// IClient Builder
        /// </summary>
        private void FromUI()
        {
            Logger.Debug("FromUI");
            _client = _clientService.New();
            _client.Catalog = textEditDBName.Text;
            _client.Name = textEditMandantName.Text;
            // Id.Value throws if the server has no Id.
            _client.DbServer = _server.Id.Value;
            // Both responsible users are optional and are stored as null when nothing is selected.
            _client.Stellvertreter = userSelectorStv.Selected?.Id;
            _client.Verantwortlicher = userSelectorVerantwortlicher.Selected?.Id;
            _client.Vorlage = checkEditVorlage.Checked;
            // ValidateUI has already checked that a company with an Id is selected.
            _client.CompanyId = companySelector1.Selected.Id.Value;
        }

        private void RefreshTemplates(int? serverId)
        {
            // The lookup shows the Name of each DatabaseTemplate the provider returns for this
            // server.
            gridLookUpEditVorlage.Properties.DataSource = _databaseTemplateProvider.GetTemplates(serverId);
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The lambda body is the work; Validate gets ValidateUI and PostProcess closes the
            // form.
            new UIAction(UIHelper.FindFormInstance<MainViewFluent>("MainViewFluent"), Resources.Database_wird_aus_Vorlage_erstellt,
                    args =>
                    {
                        // Ausgewählte Datenbank als Vorlage verwenden
                        Logger.Debug("Copying database from template");
                        CopyDatabaseFromTemplate();
                        FromUI();
                        Logger.Debug($@"Saving client {_client}");
                        _clientService.Save(_client);

                        // The spin editor is limited to 2020 to 2100, so a positive year is
                        // expected here.
                        var year = Convert.ToInt32(spinEditJahr.Value);

                        if (year > 0)
                        {
                            _clientService.SetAbrechnungsdatum(_client, year);
                        }

                        Logger.Debug("Storing assignements");
                        StoreAssignements();
                        // Setting OK here lets the caller tell a successful creation apart from a
                        // cancel.
                        DialogResult = DialogResult.OK;
                    })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .PostProcess(args => Close())
                .Execute();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel; // handling in mainviewfluent
            // Drops any client that an earlier read of Client built.
            _client = null;
            Close();
        }

        /// <summary>
        /// Datenbank nach Auswahl kopieren
        /// </summary>
        private void CopyDatabaseFromTemplate()
        {
            // Without a selected DatabaseTemplate no database is created and _server stays
            // unchanged.
            if (!(gridLookUpEditVorlage.EditValue is DatabaseTemplate selectedDatabaseTemplate))
                return;

            switch (selectedDatabaseTemplate.Template)
            {
                // An empty template creates the database on the server chosen in the selector.
                case Template.EmptyDatabase:
                    Logger.Debug($"Database will be created from empty template {Environment.NewLine}{selectedDatabaseTemplate.Name}");
                    _server = serverSelector.Selected;
                    _masterDbService.NewDatabaseFromEmptyDB(ConnectionBuilder(_server), textEditDBName.Text);
                    break;
                case Template.Database:
                {
                    Logger.Debug($"Database will be created from dynamic template {Environment.NewLine}{selectedDatabaseTemplate.Name}");
                    // A dynamic template uses the server stored on the template, not the
                    // selector's choice, and copies the template client's catalog under the new
                    // name.
                    _server = selectedDatabaseTemplate.Server;
                    _masterDbService.NewDatabaseFromTemplate(ConnectionBuilder(_server), selectedDatabaseTemplate.Client.Catalog,
                        textEditDBName.Text);
                    break;
                }
            }
        }

        private static SqlConnectionStringBuilder ConnectionBuilder(IDbServer server)
        {
            // No initial catalog is set, so the connection targets the server rather than one
            // database. Null credentials become empty strings.
            return new SqlConnectionStringBuilder
            {
                DataSource = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                UserID = server.DBUser ?? string.Empty,
                Password = server.DBPassword ?? string.Empty
            };
        }

        private bool ValidateUI()
        {
            Logger.Debug("Validating");
            // Clears all error markers first, so messages from an earlier attempt do not stay.
            textEditMandantName.ErrorText = null;
            textEditDBName.ErrorText = null;
            gridLookUpEditVorlage.ErrorText = null;
            serverSelector.ErrorText = null;
            companySelector1.ErrorText = null;
            spinEditJahr.ErrorIcon = null;

            var valid = true;

            if (string.IsNullOrWhiteSpace(textEditMandantName.Text))
            {
                textEditMandantName.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            if (string.IsNullOrWhiteSpace(textEditDBName.Text))
            {
                textEditDBName.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            // For example, "Payroll_ABC" passes and "Payroll-ABC" fails.
            if (!Regex.IsMatch(textEditDBName.Text, APLHANUM_UNDERSCORE_REGEXP))
            {
                textEditDBName.ErrorText =
                    Resources.Datenbankname_ist_ungültig__nur_alphanumerische_Zeichen_und_____sind_erlaubt__;
                valid = false;
            }

            if (gridLookUpEditVorlage.EditValue == null)
            {
                gridLookUpEditVorlage.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            // A server is required only while the selector is editable.
            if (!serverSelector.ReadOnly && serverSelector.Selected == null)
            {
                serverSelector.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            if (companySelector1.Selected == null || companySelector1.Selected.Id == null)
            {
                companySelector1.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            // Returns early so the service and SQL lookups below only run once the fields are
            // filled and a server exists.
            if (!valid)
                return false;

            var existingCatalogs = _clientService.GetAll().Select(x => x.Catalog);
            // Lists the databases already on the selected server, which is checked as well as the
            // catalogs that clients already record.
            var dbsFromSql = _connectionService.GetDatabases(serverSelector.Selected);

            // The trimmed text is compared by exact string match against both sources.
            if (existingCatalogs.Contains(textEditDBName.Text.SecureTrim()) || dbsFromSql.Contains(textEditDBName.Text.SecureTrim()))
            {
                textEditDBName.ErrorText = $@"{string.Format(Resources.Mandant_mit_Datenbankname__0__existiert_bereits, textEditDBName.Text)}";
                valid = false;
            }

            // Client names must also be unique among existing clients.
            if (_clientService.GetAll().Select(x => x.Name).Contains(textEditMandantName.Text.SecureTrim()))
            {
                textEditMandantName.ErrorText = $@"{string.Format(Resources.Mandant_mit_Name__0__existiert_bereits, textEditMandantName.Text)}";
                valid = false;
            }

            return valid;
        }

        #region Grid Editing Related

        private void ClientEditForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }
        
        /// <summary>
        /// Rebuilds the shared list with one row per active user whose role Id is among the loaded
        /// roles; users with an unknown role are skipped.
        /// </summary>
        private List<UserRoleModel> GetUserListRoleModels()
        {
            Logger.Debug("Refreshing assigned users");
            _datasource.Clear();
            foreach (var user in _allUsers.Values)
            {
                if (_allRoles.TryGetValue(user.Role, out var value))
                {
                    _datasource.Add(new UserRoleModel(user, value));
                }
            }

            // Returns the same instance the grid is bound to, not a copy.
            return _datasource;
        }

        private void StoreAssignements()
        {
            Logger.Debug("Synchronize assigned users");
            var selection = GetSelectedUsers();
            // Each checked user is assigned to the new client with that user's own role.
            foreach (var user in selection)
            {
                var userClient = _assignementService.New();
                // _client.Id must have been set by the preceding Save.
                userClient.Client = _client.Id.Value;
                userClient.Role = user.Role;
                userClient.User = user.Id.Value;
                _assignementService.Save(userClient);
                Logger.Debug($@"Assignements {userClient} stored");
            }
        }

        private List<IUser> GetSelectedUsers()
        {
            // Maps the checked grid rows back to their user objects.
            return _gridController.GetSelectedItems().Select(x => (IUser)x.User).ToList();
        }

        private void textEditMandantName_EditValueChanged(object sender, EventArgs e)
        {
            // Every character outside letters, digits and underscore becomes an underscore, so
            // "Müller AG" gives "Payroll_M_ller_AG". Any manual edit of the database name is
            // overwritten.
            var tempString = Regex.Replace(textEditMandantName.Text, @"[^a-zA-Z0-9_]", "_");
            textEditDBName.Text = DB_NAME_Prefix + tempString;
        }

        #endregion

        #region Logging

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion
    }
}
