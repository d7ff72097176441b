/*
 * Runs a modal dialog that collects a new client's name, database name, template, server, company
 * and start year, then creates the database, saves the client and records which users may access
 * it. The constructor loads users, roles, templates and companies once, and the Load handler fills
 * the user grid from those cached dictionaries. On OK, ValidateUI gates a single action that
 * copies the database, builds the client through FromUI, saves it, sets the billing year and
 * stores one assignment per ticked user. CopyDatabaseFromTemplate must run before FromUI, because
 * it is the only place that sets _server, which FromUI reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using CommonsUI;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Common;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using DevExpress.XtraGrid.Views.Grid;
using PayrollAdminBIZ.IOC;


namespace PayrollAdminUI.Forms.Client
{
    /// <summary>
    /// Form for new client. UI API 
    /// </summary>
    public class ClientNewForm : DevExpress.XtraEditors.XtraForm
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Services come from the Bootstrapper container when the form is constructed, so the
        /// container must be set up before the form is created.
        /// </summary>
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IUserRoleClientService _assignementService = Bootstrapper.GetInstance<IUserRoleClientService>();
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly DatabaseTemplateProvider _databaseTemplateProvider = new DatabaseTemplateProvider();
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();
        private readonly IMasterDBService _masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
        private IClient _client;
        /// <summary>
        /// Keyed by user Id. This holds only users that are neither deleted nor deactivated, so
        /// GetSelectedUsers can never return anyone else.
        /// </summary>
        private readonly Dictionary<int, IUser> _allUsers;
        private readonly Dictionary<int, IRole> _allRoles;
        /// <summary>
        /// Rows of the assignment grid. The constructor locks the list against edits, removals and
        /// additions, so the user can only tick rows.
        /// </summary>
        private readonly BindingList<UserRoleModel> _datasource;
        /// <summary>
        /// Target server for the new database. CopyDatabaseFromTemplate sets it and FromUI reads
        /// it; it stays null until a copy has run.
        /// </summary>
        private IDbServer _server;

        private const string DB_NAME_Prefix = "Payroll_";
        /// <summary>
        /// The star also matches an empty string, so the empty case is left to the separate
        /// mandatory check in ValidateUI.
        /// </summary>
        private const string APLHANUM_UNDERSCORE_REGEXP = "^[a-zA-Z0-9_]*$";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditMandantName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControlCatalog;
        private DevExpress.XtraEditors.LabelControl labelControlServer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlUsers;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraEditors.PanelControl panelControlAssignedClients;
        private DevExpress.XtraGrid.GridControl gridControlAssignedUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedUsers;
        private DevExpress.XtraEditors.PanelControl panelControlBenutzer;
        private System.Windows.Forms.BindingSource userRoleModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRole;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.LabelControl labelControlStv;
        private DevExpress.XtraEditors.LabelControl labelControlVerantwortlicher;
        private PayrollAdminUI.UserControls.UserSelector userSelectorStv;
        private PayrollAdminUI.UserControls.UserSelector userSelectorVerantwortlicher;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditVorlage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditViewVorlage;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.LabelControl labelControlDBName;
        private DevExpress.XtraEditors.TextEdit textEditDBName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit checkEditVorlage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PayrollAdminUI.UserControls.ServerSelector serverSelector;
        private DevExpress.XtraEditors.PanelControl panelControlStellVerVerant;
        private DevExpress.XtraEditors.LabelControl labelCompany;
        private PayrollAdminUI.UserControls.CompanySelector companySelector1;
        private DevExpress.XtraEditors.SpinEdit spinEditJahr;
        private DevExpress.XtraEditors.LabelControl labelControlDate;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;



        /// <summary>
        /// Constructor. 
        /// </summary>
        public ClientNewForm()
        {
            // InitializeComponent must run first; every control used below is created there.
            InitializeComponent();
            panelControlStellVerVerant.Visible = SessionManager.Current.IsSysAdmin;
            // Only sysadmins can change the ticked users. Other users get whatever
            // RefreshDataSource preselects.
            gridControlAssignedUsers.Enabled = SessionManager.Current.IsSysAdmin;

            _datasource = new BindingList<UserRoleModel>
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };

            // This replaces the BindingSource assigned in InitializeComponent, so the grid shows
            // the list that RefreshDataSource fills.
            gridControlAssignedUsers.DataSource = _datasource;

            // ToDictionary throws ArgumentException if two users share an Id. Users without an Id
            // are filtered out first, so the .Value call cannot fail.
            _allUsers = _userService.GetAll().Where(x => x.Id != null && x.Deleted == false && x.Deactivated == false).ToDictionary(x => x.Id.Value);
            _allRoles = _roleService.GetAll().Where(x => x.Id != null).ToDictionary(x => x.Id.Value);

            gridLookUpEditVorlage.Properties.DataSource = _databaseTemplateProvider.GetTemplates();
            textEditDBName.Text = DB_NAME_Prefix;


            var companyList = _companyService.GetAll().Where(x => x.Id != null).ToList();
            var datasource = new BindingList<ICompany>(companyList)
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };
            companySelector1.SetDataSource(datasource);
            // Defaults to the first company, or to null if none exist. ValidateUI then reports
            // null as a missing field.
            companySelector1.Selected = companyList.FirstOrDefault();

            // Defaults to the current year. The spin editor limits the value to 2020–2100.
            spinEditJahr.EditValue = DateTime.Now.Year;
            labelControlWarn.Visible = false;
        }

        /// <summary>
        ///  Get the UI values into the client. 
        /// </summary>
        public IClient Client
        {
            // Each read calls FromUI, which builds a new client object from the current control
            // values.
            get
            {
                FromUI();
                return _client;
            }
        }

        private void UpdateWarnLabel()
        {
            // The warning shows whenever no user row is ticked. It is called from the
            // SelectionChanged handler.
            labelControlWarn.Visible = gridViewAssignedUsers.GetSelectedRows().Length == 0;
        }
        /// <summary>
        /// FromUI
        /// </summary>
        private void FromUI()
        {
            Logger.Debug("FromUI");
            // Builds a fresh object from the service and copies every control value onto it.
            // _server and the selected company must be non-null here, or the .Value reads throw.
            _client = _clientService.New();
            _client.Catalog = textEditDBName.Text;
            _client.Name = textEditMandantName.Text;
            _client.DbServer = _server.Id.Value;
            // Stellvertreter and Verantwortlicher are optional; an empty selector stores null.
            _client.Stellvertreter = userSelectorStv.Selected?.Id;
            _client.Verantwortlicher = userSelectorVerantwortlicher.Selected?.Id;
            _client.Vorlage = checkEditVorlage.Checked;
            _client.CompanyId = companySelector1.Selected.Id.Value;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The whole save sequence runs as one UIAction. ValidateUI is its validation callback
            // and Close is its post-processing step.
            new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Resources.Database_wird_aus_Vorlage_erstellt, args =>
               {

                   Logger.Debug("Copying database from template");
                   CopyDatabaseFromTemplate();
                   // FromUI comes after the copy because only CopyDatabaseFromTemplate sets
                   // _server.
                   FromUI();

                   Logger.Debug($"Saving client {_client}");
                   _clientService.Save(_client);

                   var year = Convert.ToInt32(spinEditJahr.Value);
                   if (year > 0)
                   {
                       // Runs after Save because it is given the saved client. With the spin range
                       // of 2020–2100, the year check always passes.
                       _clientService.SetAbrechnungsdatum(_client, year);
                   }

                   Logger.Debug("Storing assignements");
                   // StoreAssignements reads _client.Id.Value, so it must follow Save. If Id is
                   // still null, it throws InvalidOperationException.
                   StoreAssignements();

                   DialogResult = DialogResult.OK;

               })
               .NoWaitForm()
               .Validate(args => ValidateUI())
               .PostProcess(args => Close())
               .Execute();

        }
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Drops the client built so far before the dialog closes.
            _client = null;
            Close();
        }

        /// <summary>
        /// Get the database template to create a new client database. 
        /// </summary>
        private void CopyDatabaseFromTemplate()
        {
            var databaseTemplate = gridLookUpEditVorlage.EditValue as DatabaseTemplate;
            // ValidateUI makes the template mandatory, so a null template means nothing is copied
            // and _server stays unset.
            if (databaseTemplate == null) { return; }

            switch (databaseTemplate.Template)
            {
                case Template.EmptyDatabase:
                    Logger.Debug("Database will be created from empty template " + Environment.NewLine + databaseTemplate.Name);
                    // For an empty template, the user chooses the server in the selector.
                    _server = serverSelector.Selected;
                    _masterDbService.NewDatabaseFromEmptyDB(ConnectionBuilder(_server), textEditDBName.Text);
                    break;
                case Template.Database:
                    Logger.Debug("Database will be created from dynamic template " + Environment.NewLine + databaseTemplate.Name);
                    // For a copy of an existing client, the server is always the template's own
                    // server. The template client's Catalog is the source database.
                    _server = databaseTemplate.Server;
                    _masterDbService.NewDatabaseFromTemplate(ConnectionBuilder(_server), databaseTemplate.Client.Catalog, textEditDBName.Text);
                    break;
            }
        }

        /// <summary>
        /// Maps the server record to a SQL connection string. A null user or password becomes an
        /// empty string, because the builder's setters do not accept null.
        /// </summary>
        private static SqlConnectionStringBuilder ConnectionBuilder(IDbServer server)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                UserID = server.DBUser ?? string.Empty,
                Password = server.DBPassword ?? string.Empty
            };
        }

        /// <summary>
        /// ValidateUI
        /// </summary>
        /// <returns></returns>
        private bool ValidateUI()
        {
            // Error texts from the previous attempt are cleared first, so only current problems
            // are shown.
            Logger.Debug("Validating");
            textEditMandantName.ErrorText = null;
            textEditDBName.ErrorText = null;
            gridLookUpEditVorlage.ErrorText = null;
            serverSelector.ErrorText = null;
            companySelector1.ErrorText = null;
            spinEditJahr.ErrorIcon = null;

            var result = true;


            // Name in UI auf Pflichtfeld überprüfen
            if (string.IsNullOrWhiteSpace(textEditMandantName.Text))
            {
                textEditMandantName.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }

            // Datenbankname in UI auf Pflichtfeld überprüfen
            if (string.IsNullOrWhiteSpace(textEditDBName.Text))
            {
                textEditDBName.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }

            // Whitespace-only input fails here too, and this message replaces the mandatory-field
            // text. An empty string passes the regex and keeps the mandatory-field text.
            if (!Regex.IsMatch(textEditDBName.Text, APLHANUM_UNDERSCORE_REGEXP))
            {
                textEditDBName.ErrorText = Resources.Datenbankname_ist_ungültig__nur_alphanumerische_Zeichen_und_____sind_erlaubt__;
                result = false;
            }

            // Template in UI auf Pflichtfeld überprüfen
            if (gridLookUpEditVorlage.EditValue == null)
            {
                gridLookUpEditVorlage.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }

            // A read-only selector holds the template's server, which
            // gridLookUpEditVorlage_EditValueChanged sets, so it is only checked when the user
            // must choose.
            if (!serverSelector.ReadOnly && serverSelector.Selected == null)
            {
                serverSelector.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }

            if (companySelector1.Selected == null || !companySelector1.Selected.Id.HasValue)
            {
                companySelector1.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }

            // The duplicate checks below query the services, so they run only after all mandatory
            // fields are present.
            if (!result) return false;


            /********* Eindeutigkeit des Mandannamens ********************/

            var existingCatalogs = _clientService.GetAll().Select(x => x.Catalog);
            // Checks the catalog against both the registered clients and the databases that
            // already exist on the selected server. Either match blocks creation.
            var databases = _connectionService.GetDatabases(serverSelector.Selected);
            
            if (existingCatalogs.Contains(textEditDBName.Text.SecureTrim()) || databases.Contains(textEditDBName.Text.SecureTrim()))
            {
                textEditDBName.ErrorText =
                    string.Format(Resources.Mandant_mit_Datenbankname__0__existiert_bereits, textEditDBName.Text);
                result = false;
            }

            // Client names must also be unique among all existing clients.
            if (_clientService.GetAll().Select(x => x.Name).Contains(textEditMandantName.Text.SecureTrim()))
            {
                textEditMandantName.ErrorText =
                    string.Format(Resources.Mandant_mit_Name__0__existiert_bereits, textEditMandantName.Text);
                result = false;
            }

            return result;
        }

        private void ClientEditForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the services and session are not available.
            if (DesignMode) { return; }
            RefreshDataSource();
        }

        /// <summary>
        /// RefreshDataSource
        /// </summary>
        private void RefreshDataSource()
        {
            Logger.Debug("Refreshing assigned users");
            _datasource.Clear();
            foreach (var user in _allUsers.Values)
            {
                // Users whose role Id has no matching role are left out of the grid.
                if (_allRoles.TryGetValue(user.Role, out var role))
                {
                    _datasource.Add(new UserRoleModel(user, role));
                }
            }

            gridViewAssignedUsers.RefreshData();
            // Starts with nothing ticked. An admin then gets only their own row preselected.
            gridViewAssignedUsers.ClearSelection();

            if (SessionManager.Current.IsAdmin)
            {
                // Searches from row 0 for the row whose Login column equals the current user's
                // login. If there is no match, the handle is invalid and nothing is selected.
                var rowHandle = gridViewAssignedUsers.LocateByValue(0, gridColumnLogin, SessionManager.Current.UserAuthContext.User.Login);
                if (gridViewAssignedUsers.IsValidRowHandle(rowHandle))
                {
                    gridViewAssignedUsers.SelectRow(rowHandle);
                }
            }

        }

        /// <summary>
        /// StoreAssignements
        /// </summary>
        private void StoreAssignements()
        {
            Logger.Debug("Synchronize assigned users");
            // One assignment is saved per ticked user, using that user's default role. Nothing is
            // deleted, which suits a client that was just created.
            foreach (var user in GetSelectedUsers())
            {
                var assignment = _assignementService.New();
                assignment.Client = _client.Id.Value;
                assignment.Role = user.Role;
                assignment.User = user.Id.Value;
                _assignementService.Save(assignment);
                Logger.Debug($"Assignements {assignment} stored");
            }
        }

        private IEnumerable<IUser> GetSelectedUsers()
        {
            var result = new List<IUser>();
            foreach (var rowHandle in gridViewAssignedUsers.GetSelectedRows())
            {
                if (gridViewAssignedUsers.GetRow(rowHandle) is UserRoleModel model)
                {
                    // Resolves the row back to the cached IUser by Id. A user missing from
                    // _allUsers is skipped.
                    if (_allUsers.TryGetValue(model.User.Id.Value, out var user))
                    {
                        result.Add(user);
                    }
                }
            }
            return result;
        }

        private void gridLookUpEditVorlage_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup leaves the server selector as it was.
            if (!(gridLookUpEditVorlage.EditValue is DatabaseTemplate databaseTemplate))
            {
                return;
            }

            switch (databaseTemplate.Template)
            {
                case Template.EmptyDatabase:
                    // For an empty database, the user chooses the server freely.
                    serverSelector.Selected = null;
                    serverSelector.ReadOnly = false;
                    break;
                case Template.Database:
                    // For a copy, the server is locked to the template's server. This is why
                    // ValidateUI skips the server check when the selector is read-only.
                    serverSelector.Selected = databaseTemplate.Server;
                    serverSelector.ReadOnly = true;
                    break;
            }
        }

        private void textEditMandantName_EditValueChanged(object sender, EventArgs e)
        {
            // Each character outside A–Z, a–z, 0–9 and underscore becomes an underscore. For
            // example, "Müller AG" turns into "M_ller_AG", giving "Payroll_M_ller_AG". Any manual
            // edit to the database name is overwritten on the next name change.
            string validDbName = Regex.Replace(textEditMandantName.Text, @"[^a-zA-Z0-9_]", "_");
            textEditDBName.Text = DB_NAME_Prefix + validDbName;
        }

        private void gridViewAssignedUsers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateWarnLabel();
        }

        private void gridViewAssignedUsers_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Finds the filter-button element inside the header being drawn.
            DevExpress.Utils.Drawing.DrawElementInfo ei = e.Info.InnerElements.Where(x => x.ElementInfo is DevExpress.XtraEditors.Drawing.GridFilterButtonInfoArgs).FirstOrDefault();
            if (ei != null)
            {
                // A zero-size rectangle keeps the filter button from being drawn, so column
                // headers show no filter icon.
                ei.Bounds = new System.Drawing.Rectangle(ei.Bounds.Location, new System.Drawing.Size(0, 0));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the binding source, then lets the base
            // form dispose its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, wires their events and applies layout and texts from the form's
        /// resources. The constructor relies on it running before anything else.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientNewForm));
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditMandantName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCatalog = new DevExpress.XtraEditors.LabelControl();
            this.labelControlServer = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAssignedClients = new DevExpress.XtraEditors.PanelControl();
            this.labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlAssignedUsers = new DevExpress.XtraGrid.GridControl();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAssignedUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlBenutzer = new DevExpress.XtraEditors.PanelControl();
            this.spinEditJahr = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
            this.companySelector1 = new PayrollAdminUI.UserControls.CompanySelector();
            this.labelCompany = new DevExpress.XtraEditors.LabelControl();
            this.serverSelector = new PayrollAdminUI.UserControls.ServerSelector();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkEditVorlage = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDBName = new DevExpress.XtraEditors.LabelControl();
            this.textEditDBName = new DevExpress.XtraEditors.TextEdit();
            this.gridLookUpEditVorlage = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditViewVorlage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlStellVerVerant = new DevExpress.XtraEditors.PanelControl();
            this.userSelectorStv = new PayrollAdminUI.UserControls.UserSelector();
            this.labelControlVerantwortlicher = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStv = new DevExpress.XtraEditors.LabelControl();
            this.userSelectorVerantwortlicher = new PayrollAdminUI.UserControls.UserSelector();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMandantName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).BeginInit();
            this.panelControlAssignedClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).BeginInit();
            this.panelControlBenutzer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditJahr.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDBName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditVorlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditViewVorlage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStellVerVerant)).BeginInit();
            this.panelControlStellVerVerant.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // textEditMandantName
            // 
            resources.ApplyResources(this.textEditMandantName, "textEditMandantName");
            this.textEditMandantName.Name = "textEditMandantName";
            this.textEditMandantName.EditValueChanged += new System.EventHandler(this.textEditMandantName_EditValueChanged);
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
            // labelControlCatalog
            // 
            resources.ApplyResources(this.labelControlCatalog, "labelControlCatalog");
            this.labelControlCatalog.Name = "labelControlCatalog";
            // 
            // labelControlServer
            // 
            resources.ApplyResources(this.labelControlServer, "labelControlServer");
            this.labelControlServer.Name = "labelControlServer";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControlUsers, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlMandant, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControlAssignedClients, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelControlBenutzer, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelControlUsers
            // 
            resources.ApplyResources(this.labelControlUsers, "labelControlUsers");
            this.labelControlUsers.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControlUsers.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlUsers.Appearance.BackColor2")));
            this.labelControlUsers.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlUsers.Appearance.GradientMode")));
            this.labelControlUsers.Appearance.Options.UseBackColor = true;
            this.labelControlUsers.Appearance.Options.UseTextOptions = true;
            this.labelControlUsers.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlUsers.Name = "labelControlUsers";
            // 
            // labelControlMandant
            // 
            resources.ApplyResources(this.labelControlMandant, "labelControlMandant");
            this.labelControlMandant.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControlMandant.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlMandant.Appearance.BackColor2")));
            this.labelControlMandant.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMandant.Appearance.GradientMode")));
            this.labelControlMandant.Appearance.Options.UseBackColor = true;
            this.labelControlMandant.Appearance.Options.UseFont = true;
            this.labelControlMandant.Appearance.Options.UseTextOptions = true;
            this.labelControlMandant.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlMandant.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlMandant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlMandant.Name = "labelControlMandant";
            // 
            // panelControlAssignedClients
            // 
            resources.ApplyResources(this.panelControlAssignedClients, "panelControlAssignedClients");
            this.panelControlAssignedClients.Controls.Add(this.labelControlWarn);
            this.panelControlAssignedClients.Controls.Add(this.searchControl1);
            this.panelControlAssignedClients.Controls.Add(this.gridControlAssignedUsers);
            this.panelControlAssignedClients.Name = "panelControlAssignedClients";
            // 
            // labelControlWarn
            // 
            resources.ApplyResources(this.labelControlWarn, "labelControlWarn");
            this.labelControlWarn.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControlWarn.Appearance.Options.UseBackColor = true;
            this.labelControlWarn.Appearance.Options.UseBorderColor = true;
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlWarn.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlWarn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlWarn.ImageOptions.SvgImage")));
            this.labelControlWarn.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlWarn.Name = "labelControlWarn";
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Client = this.gridControlAssignedUsers;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlAssignedUsers;
            // 
            // gridControlAssignedUsers
            // 
            resources.ApplyResources(this.gridControlAssignedUsers, "gridControlAssignedUsers");
            this.gridControlAssignedUsers.DataSource = this.userRoleModelBindingSource;
            this.gridControlAssignedUsers.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAssignedUsers.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.AccessibleName");
            this.gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAssignedUsers.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.Anchor")));
            this.gridControlAssignedUsers.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ImeMode")));
            this.gridControlAssignedUsers.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.MaximumSize")));
            this.gridControlAssignedUsers.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.TextLocation")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.ToolTip");
            this.gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAssignedUsers.MainView = this.gridViewAssignedUsers;
            this.gridControlAssignedUsers.Name = "gridControlAssignedUsers";
            this.gridControlAssignedUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignedUsers});
            // 
            // userRoleModelBindingSource
            // 
            this.userRoleModelBindingSource.DataSource = typeof(PayrollAdminUI.Model.UserRoleModel);
            // 
            // gridViewAssignedUsers
            // 
            resources.ApplyResources(this.gridViewAssignedUsers, "gridViewAssignedUsers");
            this.gridViewAssignedUsers.ColumnPanelRowHeight = 30;
            this.gridViewAssignedUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLastname,
            this.gridColumnFirstName,
            this.gridColumnLogin,
            this.gridColumnRole});
            this.gridViewAssignedUsers.GridControl = this.gridControlAssignedUsers;
            this.gridViewAssignedUsers.Name = "gridViewAssignedUsers";
            this.gridViewAssignedUsers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAssignedUsers.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewAssignedUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssignedUsers.OptionsSelection.MultiSelect = true;
            this.gridViewAssignedUsers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewAssignedUsers.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAssignedUsers.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAssignedUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewAssignedUsers.OptionsView.ShowIndicator = false;
            this.gridViewAssignedUsers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignedUsers.RowHeight = 25;
            this.gridViewAssignedUsers.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewAssignedUsers_CustomDrawColumnHeader);
            this.gridViewAssignedUsers.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewAssignedUsers_SelectionChanged);
            // 
            // gridColumnLastname
            // 
            resources.ApplyResources(this.gridColumnLastname, "gridColumnLastname");
            this.gridColumnLastname.FieldName = "User.Lastname";
            this.gridColumnLastname.Name = "gridColumnLastname";
            // 
            // gridColumnFirstName
            // 
            resources.ApplyResources(this.gridColumnFirstName, "gridColumnFirstName");
            this.gridColumnFirstName.FieldName = "User.Firstname";
            this.gridColumnFirstName.Name = "gridColumnFirstName";
            // 
            // gridColumnLogin
            // 
            resources.ApplyResources(this.gridColumnLogin, "gridColumnLogin");
            this.gridColumnLogin.FieldName = "User.Login";
            this.gridColumnLogin.Name = "gridColumnLogin";
            // 
            // gridColumnRole
            // 
            resources.ApplyResources(this.gridColumnRole, "gridColumnRole");
            this.gridColumnRole.FieldName = "Role.Name";
            this.gridColumnRole.Name = "gridColumnRole";
            // 
            // panelControlBenutzer
            // 
            resources.ApplyResources(this.panelControlBenutzer, "panelControlBenutzer");
            this.panelControlBenutzer.Controls.Add(this.spinEditJahr);
            this.panelControlBenutzer.Controls.Add(this.labelControlDate);
            this.panelControlBenutzer.Controls.Add(this.companySelector1);
            this.panelControlBenutzer.Controls.Add(this.labelCompany);
            this.panelControlBenutzer.Controls.Add(this.serverSelector);
            this.panelControlBenutzer.Controls.Add(this.flowLayoutPanel1);
            this.panelControlBenutzer.Controls.Add(this.labelControlDBName);
            this.panelControlBenutzer.Controls.Add(this.textEditDBName);
            this.panelControlBenutzer.Controls.Add(this.gridLookUpEditVorlage);
            this.panelControlBenutzer.Controls.Add(this.labelControlServer);
            this.panelControlBenutzer.Controls.Add(this.labelControlName);
            this.panelControlBenutzer.Controls.Add(this.textEditMandantName);
            this.panelControlBenutzer.Controls.Add(this.labelControlCatalog);
            this.panelControlBenutzer.Controls.Add(this.panelControlStellVerVerant);
            this.panelControlBenutzer.Name = "panelControlBenutzer";
            // 
            // spinEditJahr
            // 
            resources.ApplyResources(this.spinEditJahr, "spinEditJahr");
            this.spinEditJahr.Name = "spinEditJahr";
            this.spinEditJahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditJahr.Properties.Buttons"))))});
            this.spinEditJahr.Properties.IsFloatValue = false;
            this.spinEditJahr.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditJahr.Properties.MaxLength = 4;
            this.spinEditJahr.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.spinEditJahr.Properties.MinValue = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            // 
            // labelControlDate
            // 
            resources.ApplyResources(this.labelControlDate, "labelControlDate");
            this.labelControlDate.Name = "labelControlDate";
            // 
            // companySelector1
            // 
            resources.ApplyResources(this.companySelector1, "companySelector1");
            this.companySelector1.ErrorText = "";
            this.companySelector1.Name = "companySelector1";
            this.companySelector1.ReadOnly = false;
            this.companySelector1.Selected = null;
            // 
            // labelCompany
            // 
            resources.ApplyResources(this.labelCompany, "labelCompany");
            this.labelCompany.Name = "labelCompany";
            // 
            // serverSelector
            // 
            resources.ApplyResources(this.serverSelector, "serverSelector");
            this.serverSelector.ErrorText = "";
            this.serverSelector.Name = "serverSelector";
            this.serverSelector.ReadOnly = false;
            this.serverSelector.Selected = null;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.checkEditVorlage);
            this.flowLayoutPanel1.Controls.Add(this.labelControl1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // checkEditVorlage
            // 
            resources.ApplyResources(this.checkEditVorlage, "checkEditVorlage");
            this.checkEditVorlage.Name = "checkEditVorlage";
            this.checkEditVorlage.Properties.Caption = resources.GetString("checkEditVorlage.Properties.Caption");
            this.checkEditVorlage.Properties.DisplayValueChecked = resources.GetString("checkEditVorlage.Properties.DisplayValueChecked");
            this.checkEditVorlage.Properties.DisplayValueGrayed = resources.GetString("checkEditVorlage.Properties.DisplayValueGrayed");
            this.checkEditVorlage.Properties.DisplayValueUnchecked = resources.GetString("checkEditVorlage.Properties.DisplayValueUnchecked");
            this.checkEditVorlage.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditVorlage.Properties.GlyphVerticalAlignment")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Image = global::PayrollAdminUI.Properties.Resources.about_16x16;
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlDBName
            // 
            resources.ApplyResources(this.labelControlDBName, "labelControlDBName");
            this.labelControlDBName.Name = "labelControlDBName";
            // 
            // textEditDBName
            // 
            resources.ApplyResources(this.textEditDBName, "textEditDBName");
            this.textEditDBName.Name = "textEditDBName";
            this.textEditDBName.Properties.MaxLength = 80;
            // 
            // gridLookUpEditVorlage
            // 
            resources.ApplyResources(this.gridLookUpEditVorlage, "gridLookUpEditVorlage");
            this.gridLookUpEditVorlage.Name = "gridLookUpEditVorlage";
            this.gridLookUpEditVorlage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditVorlage.Properties.Buttons"))))});
            this.gridLookUpEditVorlage.Properties.DataSource = typeof(PayrollAdminUI.Model.DatabaseTemplate);
            this.gridLookUpEditVorlage.Properties.DisplayMember = "Name";
            this.gridLookUpEditVorlage.Properties.NullText = resources.GetString("gridLookUpEditVorlage.Properties.NullText");
            this.gridLookUpEditVorlage.Properties.PopupView = this.gridLookUpEditViewVorlage;
            this.gridLookUpEditVorlage.EditValueChanged += new System.EventHandler(this.gridLookUpEditVorlage_EditValueChanged);
            // 
            // gridLookUpEditViewVorlage
            // 
            resources.ApplyResources(this.gridLookUpEditViewVorlage, "gridLookUpEditViewVorlage");
            this.gridLookUpEditViewVorlage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gridLookUpEditViewVorlage.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditViewVorlage.Name = "gridLookUpEditViewVorlage";
            this.gridLookUpEditViewVorlage.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEditViewVorlage.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEditViewVorlage.OptionsBehavior.Editable = false;
            this.gridLookUpEditViewVorlage.OptionsFind.AllowFindPanel = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.EnableFooterMenu = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridLookUpEditViewVorlage.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditViewVorlage.OptionsSelection.UseIndicatorForSelection = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEditViewVorlage.OptionsView.ShowIndicator = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // panelControlStellVerVerant
            // 
            resources.ApplyResources(this.panelControlStellVerVerant, "panelControlStellVerVerant");
            this.panelControlStellVerVerant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlStellVerVerant.Controls.Add(this.userSelectorStv);
            this.panelControlStellVerVerant.Controls.Add(this.labelControlVerantwortlicher);
            this.panelControlStellVerVerant.Controls.Add(this.labelControlStv);
            this.panelControlStellVerVerant.Controls.Add(this.userSelectorVerantwortlicher);
            this.panelControlStellVerVerant.Name = "panelControlStellVerVerant";
            // 
            // userSelectorStv
            // 
            resources.ApplyResources(this.userSelectorStv, "userSelectorStv");
            this.userSelectorStv.ErrorText = "";
            this.userSelectorStv.Name = "userSelectorStv";
            this.userSelectorStv.Selected = null;
            // 
            // labelControlVerantwortlicher
            // 
            resources.ApplyResources(this.labelControlVerantwortlicher, "labelControlVerantwortlicher");
            this.labelControlVerantwortlicher.Name = "labelControlVerantwortlicher";
            // 
            // labelControlStv
            // 
            resources.ApplyResources(this.labelControlStv, "labelControlStv");
            this.labelControlStv.Name = "labelControlStv";
            // 
            // userSelectorVerantwortlicher
            // 
            resources.ApplyResources(this.userSelectorVerantwortlicher, "userSelectorVerantwortlicher");
            this.userSelectorVerantwortlicher.ErrorText = "";
            this.userSelectorVerantwortlicher.Name = "userSelectorVerantwortlicher";
            this.userSelectorVerantwortlicher.Selected = null;
            // 
            // ClientNewForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ClientNewForm";
            this.Tag = "";
            this.Load += new System.EventHandler(this.ClientEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMandantName.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).EndInit();
            this.panelControlAssignedClients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).EndInit();
            this.panelControlBenutzer.ResumeLayout(false);
            this.panelControlBenutzer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditJahr.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDBName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditVorlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditViewVorlage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStellVerVerant)).EndInit();
            this.panelControlStellVerVerant.ResumeLayout(false);
            this.panelControlStellVerVerant.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
