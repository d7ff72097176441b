/*
 * Builds the main application window: the accordion navigation, menu and status bars, the welcome
 * panel, and which client (Mandant) gets loaded into the window. The constructor restores the
 * window position and creates the page controller. It then opens a session whose callback calls
 * SetupAndLoadClient, and InitUI disables the navigation until a client is loaded. When the form
 * is shown it sets the login caption, runs client selection, and waits for the update check. It
 * shows the welcome panel if _currentClient is still null. Closing asks for confirmation unless
 * Restart set _restartWithoutAsking, then saves the accordion layout and logs off.
 */
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.API;
using CommonsUI.LayoutStore;
using CommonsUI.Tooltip;
using CommonsUI.UIModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraTreeList.Data;
using Payroll.Model;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using Brirelio.Elm;
using PayrollAdmin.Forms.Reports.SalaryCertificateCalculation.SalaryCertificateUmlArbeitsverhältnisRecipientDialog;
using PayrollAdmin.Forms.Reports.SalaryCertificateCalculation.SalaryCertificateUmlArbeitsverhältnisSelectPersonsDialog;
using PayrollAdmin.Forms.Reports.SalaryCertificateCalculation.SalaryCertificateUmlArbeitsverhältnisReportDialog;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons;
using Commons.API.Service;
using Commons.API.i18n;
using Commons.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Mail;
using SM2.BIZ.Model;
using SM2.BIZ.Model.Enums;
using SM2.BIZ.Model.Xml;
using SM2.BIZ.Service;
using SM2.Controllers;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UserControls;
using SM2.BIZ.Model.Container;
using SM2.BIZ.Report;
using DevExpress.XtraReports.UI;
using Payroll.Brirelio;
using DevExpress.XtraBars.Navigation.StateManager;
using Payroll.Brirelio.ModelBuilder;
using Payroll.Databse.Migration;
using UpdateService.API;

// ReSharper disable LocalizableElement

namespace SM2.Forms.Main
{
    internal partial class MainForm : XtraForm
    {

        /// <summary>
        /// Version of the entry assembly, or null when there is no entry assembly. It feeds the
        /// update check and the three-part status bar caption (Major.Minor.Build).
        /// </summary>
        private readonly System.Version _assemblyVersion = Assembly.GetEntryAssembly()?.GetName().Version;
        /// <summary>
        /// Resolved from the PayrollAdminBIZ container rather than the SM2 Bootstrapper used by
        /// most fields below. UpdateLastUsedItems uses it to turn a last-used entry's server into a
        /// record whose Id is matched against the user's clients.
        /// </summary>
        private readonly PayrollAdminBIZ.API.Service.IDbServerService _dbServerService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IDbServerService>();
        private readonly PayrollAdminBIZ.API.Service.IDbServerService _serverService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IDbServerService>();
        private readonly PayrollAdminBIZ.API.Service.IConnectionService _connService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IConnectionService>();
        private readonly LicenseService _licenseService = Bootstrapper.GetInstance<LicenseService>();
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
        private readonly BIZ.Version _versionDao = Bootstrapper.GetInstance<BIZ.Version>();
        /// <summary>
        /// Not assigned at declaration. RefreshAccordion calls Reload on it, so it must hold an
        /// instance before that method runs.
        /// </summary>
        private ISMTPConfig _smtpConfig;
        private readonly LoginService _loginService = Bootstrapper.GetInstance<LoginService>();
        private readonly CredentialsService _credentialsService = Bootstrapper.GetInstance<CredentialsService>();
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
        private readonly DbBackupService _dbBackupService = Bootstrapper.GetInstance<DbBackupService>();
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly IUpdateService _updateService = Bootstrapper.GetInstance<IUpdateService>();
        private readonly INotificationsService _notificationService = Bootstrapper.GetInstance<INotificationsService>();
        private readonly TempFileService _tempFileService = Bootstrapper.GetInstance<TempFileService>();
        private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();
        private readonly LicenseCache _licenseCache = Bootstrapper.GetInstance<LicenseCache>();
        private readonly PayrollAdminBIZ.API.Service.IClientService _clientService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IClientService>();
        private readonly PayrollAdminBIZ.API.Service.IRoleService _roleService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IRoleService>();
        private readonly PayrollAdminBIZ.API.Service.IRolePermissionService _permissionService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IRolePermissionService>();
        private readonly PayrollAdminBIZ.API.Service.ICompanyService _companyService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.ICompanyService>();
        private readonly PayrollAdminBIZ.API.Service.IUserRoleClientService _userRoleClientService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IUserRoleClientService>();
        private readonly IPayrollStringSerializer<LoginContext> _serializer = PayrollStringSerializerFactory.Create<LoginContext>(SerializerType.XML);
        private readonly FibuSchnittstelleChecker _fibuSchnittstelleChecker = new FibuSchnittstelleChecker();

        private CheckLicenseController _checkLicenseController;
        private CheckUpdateController _checkUpdateController;
        private LayoutStoreController<AccordionStoreableItem> _accordionLayoutStoreController;
        private ClientSelectorController _clientSelectorController;
        /// <summary>
        /// Starts as true and is switched to false in the Shown handler.
        /// </summary>
        public bool AllowMenuShortcuts { get; set; } = true;
        /// <summary>
        /// Checked in the Shown handler: a null value there leads to the welcome panel instead of
        /// the accordion.
        /// </summary>
        private IClient _currentClient;
        /// <summary>
        /// Set only by Restart, so that the closing handler skips the "are you sure" prompt for a
        /// restart.
        /// </summary>
        private bool _restartWithoutAsking;

        /// <summary>
        /// The fields from here down are the designer controls that InitializeComponent creates and
        /// wires.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private AccordionControl MainAccordionControl;
        private AccordionControlElement accordionControlElementProcessing;
        private BarDockControl barDockControlLeft;
        private BarManager barManager1;
        private Bar barToolbar;
        private Bar barStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemHome;
        private AccordionControlElement accordionControlElementData;
        private ToolTipController toolTipController1;
        private AccordionControlElement accordionControlElementReports;
        private AccordionControlElement accordionControlElementPrerecordedData;
        private AccordionControlElement accordionControlElementCalculation;
        private AccordionControlElement accordionControlElementPayments;
        private AccordionControlElement accordionControlElementFA;
        private AccordionControlElement accordionControlElementSalaryCycleEndProcess;
        private AccordionControlElement accordionControlElementESD;
        private AccordionControlElement accordionControlElementEndOfYearProcessing;
        private AccordionControlElement accordionControlElementEmployee;
        private AccordionControlElement accordionControlElementCompany;
        private AccordionControlElement accordionControlElementSalaryRules;
        private AccordionControlElement accordionControlElementSalaryCycle;
        private AccordionControlElement accordionControlElementInsurances;
        private AccordionControlElement accordionControlElementHelpTables;
        private AccordionControlElement accordionControlElementGlobalMutations;
        private AccordionControlElement accordionControlElementReportEmployee;
        private AccordionControlElement accordionControlElementReportSalary;
        private AccordionControlElement accordionControlElementReportFA;
        private AccordionControlElement accordionControlElementReportYearly;
        private BarButtonItem barButtonItemHelp;
        private BarSubItem barSubItemLogin;
        private BarButtonItem statusbarServer;
        private BarButtonItem statusbarSalaryCycle;
        private BarButtonItem statusbarVersion;
        private BarButtonItem barButtonItemLogout;
        private DocumentManager documentManager1;
        private Bar barMenu;
        private BarSubItem barSubItemImport;
        private BarSubItem barSubItemExport;
        private BarSubItem barSubItemExtras;
        private BarSubItem barSubItemView;
        private BarButtonItem barButtonItemSave;
        private BarButtonItem barButtonItemSaveAll;
        private BarButtonItem barButtonItemUndo;
        private BarButtonItem barButtonItemImportPrerecordedData;
        private BarButtonItem barButtonItemImportEmployeeData;
        private BarButtonItem barButtonItemImportBankData;
        private BarButtonItem barButtonItemImportMunicipalities;
        private BarButtonItem barButtonItemImportSalaryRules;
        private BarButtonItem barButtonItemExportEmployeeData;
        private BarButtonItem barButtonItemExportSalaryRules;
        private BarButtonItem barButtonItemExtrasOptions;
        private BarButtonItem barButtonItemExtrasAdministration;
        private BarButtonItem barButtonItemExtrasBackup;
        private BarButtonItem barButtonItemExtrasSeqLL;
        private BarButtonItem barButtonItemExtrasStdReports;
        private BarButtonItem barButtonItemDeEncrypt;
        private BarDockingMenuItem barDockingMenuItem;
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem;
        private BarButtonItem barButtonItemViewReset;
        private BarSubItem barSubItemHelp;
        private BarButtonItem barButtonItemReleaseNotes;
        private BarButtonItem barButtonItemOnlineDoc;
        private BarButtonItem barButtonItemExtraImportLogView;
        private BarButtonItem barButtonItemUserDetails;
        private AccordionControlElement accordionControlElementDataDelete;
        private DefaultBarAndDockingController defaultBarAndDockingController1;
        private TabbedView tabbedView1;
        private BarSubItem barSubItemClient;
        private BarButtonItem barButtonItemClientChange;
        private PanelControl panelControlWelcome;
        private PanelControl panelControlWelcomeContent;
        private PictureEdit pictureEdit1;
        private LabelControl labelControlTitle;
        private LabelControl labelControlSubtitle;
        private LastUsedItemsControl lastUsedItemsControl1;
        private PictureEdit pictureEdit2;
        private AccordionControlElement accordionControlElementAll;
        private SimpleButton simpleButtonAktualisierung;
        private Bar bar1;
        private AccordionControlElement accordionControlElementSalarySheetPublish;
        private AccordionControlElement accordionControlElementSalaryCertificatePublish;
        private LookUpEdit searchLookUpEditMandant;
        private AccordionControlElement accordionControlElementFavorit;
        private BarButtonItem statusbarFibu;
        private Bar bar2;
        private BarButtonItem barButtonItemEditLabels;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private AccordionControlElement accordionControlElementAccounting;
        private SimpleButton simpleButtonLoadClient;
        private AccordionControlElement accordionControlElementExport;
        private BarButtonItem barButtonItemAdressCheck;

        public MainForm(ClientAppCtx ctx)
        {
            // Assigned before InitUI, because UpdateLastUsedItems reads AppContext.Credentials.
            AppContext = ctx;

            InitializeComponent();

            // Temporary files are cleared at startup and again in the closing handler.
            _tempFileService.DeleteTmpfiles();

            // Seeds the restorer with the saved window state and position. The callback writes any
            // reported position back into the user settings and saves them at once.
            new FormPositionRestorer(this, new PositionSettings
            {
                WindowState = Properties.Settings.Default.WindowsState,
                Position = Properties.Settings.Default.Position
            }, settings =>
            {
                Properties.Settings.Default.Position = settings.Position;
                Properties.Settings.Default.WindowsState = settings.WindowState;
                Properties.Settings.Default.Save();
            });

            // The page controller owns the Save, Save All, Undo and Edit Labels buttons and the
            // document manager. The Home button shows pages through it.
            MainFormPageController = new MainFormPageController(this,
                barButtonItemSave,
                barButtonItemSaveAll,
                barButtonItemUndo,
                barButtonItemEditLabels,
                documentManager1, ctx);

            // Starts a session from the supplied credentials and context; its callback runs the
            // same client selection as the Shown handler.
            SessionManager.NewSession(ctx.Credentials, ctx.Context, context =>
                   {
                       SetupAndLoadClient();
                   });
            // InitUI disables the navigation, and InitControllers creates the client selector that
            // SetupAndLoadClient uses. InitControllers also needs SessionManager.Current, so it
            // must follow NewSession.
            InitUI();
            RegisterEvents();
            InitControllers();
        }

        public ClientAppCtx AppContext { get; private set; }

        public MainFormPageController MainFormPageController { get; private set; }

        /// <summary>
        /// Called when a child page becomes active. It first decides whether View Reset applies,
        /// then notifies the page unless the page has unsaved changes.
        /// </summary>
        public void FormActivated(object instance)
        {
            if (instance is ILayoutRestoreable layoutRestoreable)
            {
                barButtonItemViewReset.Visibility = BarItemVisibility.Always;
                // The restorable page is parked in Tag so the View Reset handler knows which
                // layout to reset.
                barButtonItemViewReset.Tag = layoutRestoreable;
            }
            else
            {
                barButtonItemViewReset.Visibility = BarItemVisibility.Never;
            }

            if (instance is IMdiFormItem item)
            {
                // A dirty page returns here, so it gets neither OnActivated call. This includes
                // the IActivateableControl one below, even if the same instance implements both
                // interfaces.
                if (item.IsDirty)
                    return;

                item.OnActivated(AppContext);
            }

            if (instance is IActivateableControl activateableControl)
            {
                activateableControl.OnActivated(AppContext);
            }
        }

        /// <summary>
        /// The Import submenu is enabled only while the current year has no calculations. As soon
        /// as HasCurrentCalculations returns true, importing is blocked.
        /// </summary>
        public void UpdateImportMenu()
        {
            var isVisible = !_jahrDao.HasCurrentCalculations();
            barSubItemImport.Enabled = isVisible;
        }

        /// <summary>
        /// Reloads the SMTP configuration, then re-evaluates what the accordion shows through
        /// ApplyAccessRights.
        /// </summary>
        public void RefreshAccordion()
        {
            _smtpConfig.Reload();
            ApplyAccessRights();
        }

        /// <summary>
        /// Rebuilds the three status bar entries: database server name, current salary run, and
        /// version.
        /// </summary>
        public void RefreshStatusBar()
        {
            statusbarServer.Caption = SessionManager.Current.Credentials.Client.DBServer.Name;
            statusbarServer.Refresh();

            // neues Layout : Monat + Jahr + Lohnlaufart (tt.mm.jjjj [L])
            var strSalaryRun = string.Empty;
            // The current run is fetched twice, once to test for null and once to format. With no
            // current run the caption stays an empty string.
            if (Lohnlauf.GetAktuellerLohnlauf(-1) != null)
            {
                var llstr = Lohnlauf.GetAktuellerLohnlauf(-1);
                // Caption is the short-date form of the payroll date followed by the run's
                // abbreviation in square brackets.
                strSalaryRun = llstr.abrechnungsdatum.ToShortDateString() +
                        " [" + I18nUtils.GetKuerzel(llstr) + "]";
            }

            statusbarSalaryCycle.Caption = strSalaryRun;
            statusbarSalaryCycle.Refresh();

            // The version tooltip lists four lines: application, database, report and wage-type
            // versions, each showing N/A when unknown.
            statusbarVersion.SuperTip = TooltipBuilder.GetSuperToolTip(new List<string>
            {
                GetApplicationVersion(),
                GetDatabaseVersion(),
                GetReportVersion(),
                GetLohnartVersion()
            });
            statusbarVersion.Caption = _assemblyVersion.ToString(3);
            statusbarVersion.Refresh();
        }

        private string GetApplicationVersion()
        {
            // Four-part application version, or N/A when the DAO has none.
            return $"{Resources.AboutBox_AboutBox_Load_Version}: {_versionDao.ApplicationVersion?.ToString(4) ?? "N/A"}";
        }

        private string GetDatabaseVersion()
        {
            // Formats with exactly three decimals in the invariant culture, so 3.5 is shown as
            // 3.500 with a point on any locale.
            var value = _versionDao.DatabaseVersion.HasValue ? _versionDao.DatabaseVersion.Value.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) : "N/A";
            return $"{Resources.AboutBox_Details_Database_version}: {value}";
        }

        private string GetReportVersion()
        {
            // Invariant culture keeps the decimal separator a point regardless of the user's
            // regional settings.
            var value = _versionDao.ReportVersion.HasValue ? _versionDao.ReportVersion.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "N/A";
            return $"{Resources.AboutBox_Details_Report_version}: {value}";
        }

        private string GetLohnartVersion()
        {
            var value = _versionDao.LohnartVersion.HasValue ? _versionDao.LohnartVersion.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "N/A";
            return $"{Resources.AboutBox_Details_Lohnarten_version}: {value}";
        }

        /// <summary>
        /// Starts with navigation disabled and the welcome panel hidden. The Shown handler or
        /// client selection later reveals whichever of the two applies.
        /// </summary>
        private void InitUI()
        {
            EnableDisableMenuToolBarAccordion(false);
            panelControlWelcome.Hide();
            UpdateWilkommenTitle();
            UpdateLastUsedItems();
        }

        /// <summary>
        /// Hands the credentials to the last-used list and registers what happens when the user
        /// picks one of its entries.
        /// </summary>
        private void UpdateLastUsedItems()
        {
            lastUsedItemsControl1.Credentials = AppContext.Credentials;

            lastUsedItemsControl1.LoadClientAction(client =>
            {
                var dbServer = _dbServerService.Get(client.DBServer);
                // An entry counts as known only if the logged-in user has a client with the same
                // catalog on the same server Id. If the server lookup returns null, the Id
                // compared is null.
                var existingClient = SessionManager.Current.LoggedInUser.Clients.FirstOrDefault(x => x.Catalog == client.Catalog && x.DbServer == dbServer?.Id);

                if (existingClient != null)
                {
                    panelControlWelcome.Hide();
                    MainAccordionControl.Show();
                    // Returns only when LoadClient reports success. An unknown entry or a failed
                    // load falls through to the welcome panel and the delete prompt.
                    if (LoadClient(existingClient)) return;
                }

                panelControlWelcome.Show();

                // Offers to remove the stale entry; answering No keeps it in the list.
                if (XtraMessageBox.Show(string.Format(Resources.MainForm_UpdateLastUsedItems_Mandant___0___1___wurde_nicht_gefunden__möchten_Sie_den_Eintrag_löschen_, client.Name, dbServer?.Name), string.Empty, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lastUsedItemsControl1.Delete(client);
                }
            });
        }

        /// <summary>
        /// Chooses the greeting by the local hour. Hours 0–12 give morning, so 12:45 still greets
        /// with good morning. Hours 13–19 give good day, and 20–23 give good evening.
        /// </summary>
        private void UpdateWilkommenTitle()
        {
            var now = DateTime.Now;
            if (now.Hour <= 12)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Morgen;
                return;
            }

            if (now.Hour <= 19)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Tag;
                return;
            }

            labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Abend;
        }

        /// <summary>
        /// Applies one enabled state to the accordion and to every bar item. The exceptions are
        /// login, user details, logout, help and administration, which remain usable even before a
        /// client is loaded.
        /// </summary>
        private void EnableDisableMenuToolBarAccordion(bool enabled)
        {
            MainAccordionControl.Enabled = enabled;
            MainAccordionControl.Update();
            Update();
            foreach (var item in barManager1.Items.OfType<BarItem>())
            {
                if (item == barSubItemLogin || item == barButtonItemUserDetails || item == barButtonItemLogout || item == barButtonItemHelp
                    || item == barButtonItemExtrasAdministration)
                    item.Enabled = true;
                else
                    item.Enabled = enabled;
            }

            // Runs after the loop because the loop has just enabled Import too. This lets the
            // year-calculation check disable it again.
            if (enabled)
                UpdateImportMenu();
        }

        /// <summary>
        /// The layout store is keyed by the current login name. The client selector calls
        /// LoadClient whenever the user picks a client in the lookup, and the success result is
        /// discarded.
        /// </summary>
        private void InitControllers()
        {
            _checkUpdateController = new CheckUpdateController(_updateService, _notificationService, _assemblyVersion);
            _checkLicenseController = new CheckLicenseController(_clientService, _companyService);
            _accordionLayoutStoreController = new LayoutStoreController<AccordionStoreableItem>(SessionManager.Current.LoggedInUser.Loginname, new AccordionStoreableItem(MainAccordionControl));
            _clientSelectorController = new ClientSelectorController(searchLookUpEditMandant, client =>
            {
                LoadClient(client);
            });
        }

        private void RegisterEvents()
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {

        }

        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            // Suppresses every tooltip that would be shown through toolTipController1.
            e.Show = false;
        }

        #region MENUS


        #region HOME
        private void barButtonItemHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainFormPageController.Show(MainFormPageController.MDIPages.HomeForm);
        }

        #endregion



        #endregion MENUS

        /// <summary>
        /// Temporary files are deleted before the prompt, so they are gone even if the user then
        /// cancels closing.
        /// </summary>
        private void MainFormFluent_FormClosing(object sender, FormClosingEventArgs e)
        {
            _tempFileService.DeleteTmpfiles();

            if (!_restartWithoutAsking)
            {
                if (XtraMessageBox.Show(Resources.Allgemein_Sind_Sie_Sicher, Resources.MainForm_MainForm_FormClosing_Beenden, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // Cancelling returns before LogOff, so the session and layout remain
                    // untouched.
                    e.Cancel = true;
                    return;
                }
            }

            e.Cancel = false;
            LogOff();
        }

        /// <summary>
        /// The accordion layout is saved under the login name captured in InitControllers before
        /// the login is ended.
        /// </summary>
        private void LogOff()
        {
            _accordionLayoutStoreController.Save();
            _loginService.LogOff();
        }

        private void MainFormFluent_Shown(object sender, EventArgs e)
        {
            // Set to false for the rest of the session once the window first appears.
            AllowMenuShortcuts = false;

            barSubItemLogin.Enabled = true;
            barSubItemLogin.Caption = SessionManager.Current.LoggedInUser.Loginname;
            barSubItemLogin.Refresh();

            SetupAndLoadClient();

            // Runs the update check on the thread pool. GetResult waits for it to finish before
            // the welcome-panel check below and rethrows any exception it raised.
            Task.Run(() => _checkUpdateController.CheckUpdateAvailabilityAsync()).GetAwaiter().GetResult();

            if (_currentClient == null)
            {
                MainAccordionControl.Hide();
                panelControlWelcome.Show();
            }
        }

        /// <summary>
        /// Shows the structured-address validation dialog once per database. The flag is stored in
        /// the config table and read back with Convert.ToBoolean, so a missing (null) value counts
        /// as false.
        /// </summary>
        private void ShowStructuredAddressesMigrationDialog()
        {
            var wasAlreadyShown = Convert.ToBoolean(_configDao.GetValue(ConfigKeys.StructuredAddressesMigrationResultsShown));

            if (wasAlreadyShown)
                return;

            new StructuredAddressValidateForm().ShowDialog();
            // The flag is written only after the dialog closes, so exiting while it is open shows
            // it again next time.
            _configDao.SetValue(ConfigKeys.StructuredAddressesMigrationResultsShown, bool.TrueString);
        }

        /// <summary>
        /// Picks a client in priority order: the last client by name when the user option asks for
        /// it, otherwise the only available client, otherwise the Client start parameter matched by
        /// catalog when a Login parameter exists. Otherwise the last-used entry is only
        /// preselected.
        /// </summary>
        private void SetupAndLoadClient()
        {
            var availableClients = SessionManager.Current.LoggedInUser.Clients;
            _clientSelectorController.UseClients(availableClients);

            IClient mandantToLoad = null;

            if (AppContext.Context.UserOptions?.UseLastClient == true && AppContext.Credentials?.Client != null)
            {
                using (new WaitCursor())
                {
                    // Matched by Name here, whereas the start parameter below is matched by
                    // Catalog.
                    mandantToLoad = availableClients.FirstOrDefault(x => x.Name == AppContext.Credentials.Client.Name);

                    if (mandantToLoad == null)
                    {
                        // A missing last client stops here with the welcome panel. The last-used
                        // fallback at the end is not tried.
                        MainAccordionControl.Hide();
                        panelControlWelcome.Show();
                        return;
                    }
                }
            }
            else if (availableClients.IsNotNullOrEmpty() && availableClients.Count == 1)
            {
                mandantToLoad = availableClients.First();
            }
            else if (AppContext.Parameters.TryGetValue(@"Login", out _))
            {
                if (AppContext.Parameters.TryGetValue("Client", out var clientName))
                {
                    mandantToLoad = availableClients.FirstOrDefault(x => x.Catalog == clientName.ToString());
                }
            }

            if (mandantToLoad != null)
            {
                LoadClient(mandantToLoad);
                return;
            }

            // Reached when nothing was chosen above. For example, a user with two clients, the
            // option off and no Login parameter lands here.
            var lastUsedClient = lastUsedItemsControl1.GetLastUsed();

            if (lastUsedClient == null)
                return;

            // Builds a client from the stored entry, borrowing database user, password and
            // integrated-security setting from the current session's server. Integrated security
            // defaults to false when none exists.
            var client = new Client
            {
                Catalog = lastUsedClient.Catalog,
                Name = lastUsedClient.Name,
                DBServer = new Server
                {
                    Name = lastUsedClient.DBServer,
                    DBPassword = SessionManager.Current.Credentials.Client?.DBServer?.DBPassword,
                    DBUser = SessionManager.Current.Credentials.Client?.DBServer?.DBUser,
                    IntegratedSecurity = SessionManager.Current.Credentials.Client?.DBServer?.IntegratedSecurity ?? false
                }
            };

            // Only preselects the client; focusing the Load button leaves the actual load to the
            // user.
            _clientSelectorController.Select(client);

            simpleButtonLoadClient.Select();
            simpleButtonLoadClient.Focus();
        }

        /// <summary>
        /// Relaunches the program on another client and ends this instance. The flag set first lets
        /// the closing handler run without asking.
        /// </summary>
        private void Restart(IClient client)
        {
            _restartWithoutAsking = true;

            Logger.Info("Mandant changed, restarting..");

            var info = Process.GetCurrentProcess().StartInfo;
            // Element 0 of GetCommandLineArgs is the program path, so only the real arguments are
            // kept, and the session values are appended after them.
            var parms = Environment.GetCommandLineArgs().Skip(1).ToList();
            parms.Add("--Login " + SessionManager.Current.Credentials.PayrollLogin);
            parms.Add("--Pwd " + SessionManager.Current.Credentials.PayrollPassword);
            parms.Add("--MasterDB " + SessionManager.Current.Credentials.MasterDatabase);
            // The new instance receives the target client's catalog. SetupAndLoadClient's
            // start-parameter branch also matches clients by catalog.
            parms.Add("--Client " + client.Catalog);
            // The language is passed as its integer enum value rather than its name.
            parms.Add($"--Language {(int)SessionManager.Current.LoggedInUser.Language}");
            parms.Add($"--SavePwd {SessionManager.Current.Credentials.SavePassword}");
            parms.Add("--Skin " + SessionManager.Current.Credentials.SkinColor);
            var command = string.Join(" ", parms);
            info.Arguments = command;
            info.UseShellExecute = false;
            // Reuses the current process's StartInfo but points it at this executable with the new
            // argument string and without the shell.
            info.FileName = Application.ExecutablePath;

            // Calls Application's non-public static ExitInternal through reflection to shut down
            // this instance before the new process starts. If the method is not found, the
            // null-conditional call does nothing and the new process is still started.
            typeof(Application).GetMethod(@"ExitInternal", BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
            Process.Start(info);
        }
    }
}
