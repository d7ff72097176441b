/*
 * Hosts the main window: after login it picks a company (client) to open and keeps menus, toolbar
 * and accordion disabled until one is loaded. A client comes from one of three sources, in order:
 * the saved last client when the user option asks for it, the only available client, or a Client
 * launch parameter. Failing all three, the last-used entry is only preselected and the welcome
 * panel remains. Startup runs in order: the constructor builds the page controller, session, UI
 * state and controllers, and then the Shown handler loads a client and checks for updates. Closing
 * asks for confirmation unless a restart flag is set, then saves the accordion layout and logs
 * off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.API;
using CommonsUI.LayoutStore;
using CommonsUI.Tooltip;
using CommonsUI.UIModel;
using Commons;
using Commons.API.i18n;
using Commons.API.Model;
using Commons.API.Service;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using SM2.BIZ.Model;
using SM2.BIZ.Model.Xml;
using SM2.BIZ.Service;
using SM2.Controllers;
using SM2.Dialogs;
using SM2.Forms;
using SM2.Properties;
using SM2.UserControls;
using Payroll.LicenseService;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using UpdateService.API;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace SM2.Forms.Main
{
    using Optionen = SM2.BIZ.Optionen;
    // ReSharper disable once ClassNeverInstantiated.Global
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Version of the entry assembly; shown with three components in the status bar and passed
        /// to the update check as the running version.
        /// </summary>
        private readonly System.Version _assemblyVersion = Assembly.GetEntryAssembly()?.GetName().Version;
        /// <summary>
        /// Services are resolved once per form instance when the fields initialize, from two
        /// different bootstrappers: the unqualified one and SM2.BIZ.ioc.
        /// </summary>
        private readonly IDbServerService _dbServerService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly IConnectionService _connService = Bootstrapper.GetInstance<IConnectionService>();
        private readonly LicenseService _licenseService = SM2.BIZ.ioc.Bootstrapper.GetInstance<LicenseService>();
        private readonly ConfigDao _configDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<ConfigDao>();
        private readonly SM2.BIZ.Version _versionDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Version>();
        private readonly LoginService _loginService = SM2.BIZ.ioc.Bootstrapper.GetInstance<LoginService>();
        private readonly CredentialsService _credentialsService = SM2.BIZ.ioc.Bootstrapper.GetInstance<CredentialsService>();
        private readonly Optionen _optionen = SM2.BIZ.ioc.Bootstrapper.GetInstance<Optionen>();
        private readonly DbBackupService _dbBackupService = SM2.BIZ.ioc.Bootstrapper.GetInstance<DbBackupService>();
        private readonly IConnectionProvider _connectionProvider = SM2.BIZ.ioc.Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IUpdateService _updateService = SM2.BIZ.ioc.Bootstrapper.GetInstance<IUpdateService>();
        private readonly INotificationsService _notificationService = SM2.BIZ.ioc.Bootstrapper.GetInstance<INotificationsService>();
        private readonly TempFileService _tempFileService = SM2.BIZ.ioc.Bootstrapper.GetInstance<TempFileService>();
        private readonly PublishingProfileDao _publishingProfileDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<PublishingProfileDao>();
        private readonly LicenseCache _licenseCache = SM2.BIZ.ioc.Bootstrapper.GetInstance<LicenseCache>();
        private readonly Jahr _jahrDao =SM2.BIZ.ioc.Bootstrapper.GetInstance<Jahr>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();
        private readonly IRolePermissionService _permissionService = Bootstrapper.GetInstance<IRolePermissionService>();
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly IUserRoleClientService _userRoleClientService = Bootstrapper.GetInstance<IUserRoleClientService>();
        private readonly IPayrollStringSerializer<LoginContext> _serializer = PayrollStringSerializerFactory.Create<LoginContext>(SerializerType.XML);
        private readonly FibuSchnittstelleChecker _fibuSchnittstelleChecker = new FibuSchnittstelleChecker();
        
        /// <summary>
        /// Public switch; the Shown handler turns it off at startup.
        /// </summary>
        public bool AllowMenuShortcuts { get; set; } = true;

        /// <summary>
        /// Supplies the credentials, user options and launch parameters that decide which client
        /// loads first.
        /// </summary>
        public IClientCtx AppContext { get; private set; }
        /// <summary>
        /// Created in the constructor and exposed publicly; it receives the save, save-all, undo
        /// and edit-labels buttons and the document manager.
        /// </summary>
        public MainFormPageController MainFormPageController { get; private set; }

        private ISMTPConfig _smtpConfig;
        private CheckLicenseController _checkLicenseController;
        private CheckUpdateController _checkUpdateController;
        private LayoutStoreController<AccordionStoreableItem> _accordionLayoutStoreController;
        private ClientSelectorController _clientSelectorController;
        /// <summary>
        /// Read by the Shown handler: while it is null after startup, the welcome panel replaces
        /// the accordion.
        /// </summary>
        private IClient _currentClient;
        /// <summary>
        /// When true, FormClosing skips the confirmation prompt and goes straight to logoff.
        /// </summary>
        private bool _restartWithoutAsking;

        /// <summary>
        /// Designer controls must exist before the position restorer and the page controller
        /// receive them, which is why InitializeComponent comes first.
        /// </summary>
        public MainForm(IClientCtx ctx)
        {
            AppContext = ctx;

            InitializeComponent();

            // Leftover temporary files are removed at start and again when the form closes.
            _tempFileService.DeleteTmpfiles();

            // Restores window state and position from user settings; the callback writes changed
            // values back and saves the settings immediately.
            new FormPositionRestorer(
                this,
                new PositionSettings
                {
                    WindowState = Properties.Settings.Default.WindowsState,
                    Position = Properties.Settings.Default.Position
                },
                settings =>
                {
                    Settings.Default.Position = settings.Position;
                    Settings.Default.WindowsState = settings.WindowState;
                    Settings.Default.Save();
                });

            // Create in order to access from everywhere
            MainFormPageController = new MainFormPageController(this, barButtonItemSave, barButtonItemSaveAll, barButtonItemUndo, barButtonItemEditLabels, documentManager1, AppContext);

            // Opens a session with the context's credentials and context; its callback runs
            // SetupAndLoadClient for that session.
            SessionManager.NewSession("Payroll", ctx.Credentials, ctx.Context, context =>
            {
                SetupAndLoadClient();
            });

            InitUI();
            RegisterEvents();
            InitControllers();
        }

        /// <summary>
        /// Called with the page that became active; the view-reset button is shown only for pages
        /// that can restore their layout, and its Tag holds that page.
        /// </summary>
        public void FormActivated(object instance)
        {
            if (instance is ILayoutRestoreable)
            {
                barButtonItemViewReset.Visibility = BarItemVisibility.Always;
                barButtonItemViewReset.Tag = instance;
            }
            else
            {
                barButtonItemViewReset.Visibility = BarItemVisibility.Never;
            }

            var mdiActivatableControl = instance as IMdiFormItem;
            if (mdiActivatableControl != null)
            {
                // A page with unsaved changes is not activated; the early return also skips the
                // IActivateableControl branch, so a dirty page implementing both interfaces gets
                // no activation call at all.
                if (mdiActivatableControl.IsDirty)
                {
                    return;
                }

                mdiActivatableControl.OnActivated(AppContext);
            }

            // A page can implement both interfaces; when it is not dirty, both OnActivated calls
            // run in turn.
            var activatableControl = instance as IActivateableControl;
            if (activatableControl != null)
            {
                activatableControl.OnActivated(AppContext);
            }
        }

        /// <summary>
        /// Reloads the SMTP settings first and then reapplies access rights.
        /// </summary>
        public void RefreshAccordion()
        {
            _smtpConfig.Reload();
            ApplyAccessRights();
        }

        public void UpdateImportMenu()
        {
            // Importing pre-recorded data is allowed only while HasCurrentCalculations reports
            // none.
            barButtonItemImportPrerecordedData.Enabled = !_jahrDao.HasCurrentCalculations();
        }

        public void RefreshStatusBar()
        {
            // The server name comes from the session credentials, so the caption follows the
            // currently loaded client's server.
            statusbarServer.Caption = SessionManager.Current.Credentials.Client.DBServer.Name;
            statusbarServer.Refresh();

            var lohnlauf = string.Empty;
            // With a current Lohnlauf the caption becomes its abrechnungsdatum as a short date
            // followed by the I18nUtils abbreviation in brackets; without one it is set to an
            // empty string.
            if (SM2.BIZ.Lohnlauf.GetAktuellerLohnlauf(-1) != null)
            {
                var x = SM2.BIZ.Lohnlauf.GetAktuellerLohnlauf(-1);
                lohnlauf = x.abrechnungsdatum.ToShortDateString() + " [" + I18nUtils.GetKuerzel(x) + "]";
            }

            statusbarSalaryCycle.Caption = lohnlauf;
            statusbarSalaryCycle.Refresh();

            // The tooltip lists application, database, report, Lohnart and layout versions, each
            // showing N/A when unknown, while the caption keeps only three components of the
            // assembly version, e.g. 4.2.1 for 4.2.1.7.
            statusbarVersion.SuperTip = TooltipBuilder.GetSuperToolTip(new List<string>
            {
                GetApplicationVersion(),
                GetDatabaseVersion(),
                GetReportVersion(),
                GetLohnartVersion(),
                GetLayoutVersion()
            }, 200);
            statusbarVersion.Caption = _assemblyVersion.ToString(3);
            statusbarVersion.Refresh();

        }

        private string GetLayoutVersion()
        {
            // Layout version shows three components, while the application version below shows all
            // four.
            return $"Layout: {_versionDao.LayoutVersion?.ToString(3) ?? "N/A"}";
        }

        private string GetApplicationVersion()
        {
            return $"{Resources.AboutBox_AboutBox_Load_Version}: {_versionDao.ApplicationVersion?.ToString(4) ?? "N/A"}";
        }

        private string GetDatabaseVersion()
        {
            // Formatted with three decimals in invariant culture, so 12.5 shows as 12.500 with a
            // dot regardless of the user's locale.
            var version = _versionDao.DatabaseVersion.HasValue ? _versionDao.DatabaseVersion.Value.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) : "N/A";
            return $"{Resources.AboutBox_Details_Database_version}: {version}";
        }

        private string GetReportVersion()
        {
            // Invariant culture keeps the output independent of the user's locale.
            var version = _versionDao.ReportVersion.HasValue ? _versionDao.ReportVersion.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "N/A";
            return $"{Resources.AboutBox_Details_Report_version}: {version}";
        }

        private string GetLohnartVersion()
        {
            var version = _versionDao.LohnartVersion.HasValue ? _versionDao.LohnartVersion.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "N/A";
            return $"{Resources.AboutBox_Details_Lohnarten_version}: {version}";
        }

        private void InitUI()
        {
            // Everything except the five always-available menu items starts disabled, and the
            // welcome panel stays hidden until startup finds that no client was loaded.
            EnableDisableMenuToolBarAccordion(false);

            panelControlWelcome.Hide();

            UpdateWilkommenTitle();
            UpdateLastUsedItems();
        }

        private void UpdateLastUsedItems()
        {
            lastUsedItemsControl1.Credentials = AppContext.Credentials;
            // Runs when a last-used entry is picked: the entry's server is looked up to get its
            // id, and a client of the logged-in user with the same catalog on that server is
            // searched for.
            lastUsedItemsControl1.LoadClientAction(client =>
            {
                var dbServer = _dbServerService.Get(client.DBServer);

                var theClient = SessionManager.Current.LoggedInUser.Clients.FirstOrDefault(x => x.Catalog == client.Catalog && x.DbServer == dbServer?.Id);
                if (theClient != null)
                {
                    panelControlWelcome.Hide();
                    MainAccordionControl.Show();
                    // Returns only when LoadClient reports success; a failed load or a missing
                    // client falls through to the welcome panel and the offer to delete the entry.
                    if (LoadClient(theClient)) return;
                }

                panelControlWelcome.Show();
                // Answering Yes removes the entry from the last-used list; the server part of the
                // message is empty when the server lookup returned nothing.
                if (XtraMessageBox.Show(string.Format(Resources.MainForm_UpdateLastUsedItems_Mandant___0___1___wurde_nicht_gefunden__möchten_Sie_den_Eintrag_löschen_, client.Name, dbServer?.Name), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lastUsedItemsControl1.Delete(client);
                }
            });
        }

        private void UpdateWilkommenTitle()
        {
            var localDate = DateTime.Now;
            // Hours 0 to 12 pick the first greeting, 13 to 19 the second and 20 to 23 the third;
            // at 12:45 Hour is 12, so the first one is still shown.
            if (localDate.Hour <= 12)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Morgen;
            }
            else if (localDate.Hour <= 19)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Tag;
            }
            else
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Abend;
            }
        }

        private void EnableDisableMenuToolBarAccordion(bool enabled)
        {
            MainAccordionControl.Enabled = enabled;
            // The Update calls repaint right away, so the new enabled state is visible at once
            // instead of at the next idle paint.
            MainAccordionControl.Update();
            Update();

            foreach (var barItem in barManager1.Items)
            {
                var item = (BarItem)barItem;
                // These five items stay usable in every state, so login switching, user details,
                // logout, help and administration work without a loaded client.
                if (item == barSubItemLogin || item == barButtonItemUserDetails || item == barButtonItemLogout
                    || item == barButtonItemHelp || item == barButtonItemExtrasAdministration)
                {
                    item.Enabled = true;
                    continue;
                }

                item.Enabled = enabled;
            }

            // The import item was just enabled by the loop, so UpdateImportMenu must run
            // afterwards to disable it again when current calculations exist.
            if (enabled)
            {
                UpdateImportMenu();
            }
        }

        private void InitControllers()
        {
            _checkUpdateController = new CheckUpdateController(_updateService, _notificationService, _assemblyVersion);
            _checkLicenseController = new CheckLicenseController(_clientService, _companyService);
            _accordionLayoutStoreController = new LayoutStoreController<AccordionStoreableItem>(SessionManager.Current, new AccordionStoreableItem(MainAccordionControl)); 
            // Choosing a client in the lookup passes it straight to LoadClient.
            _clientSelectorController = new ClientSelectorController(searchLookUpEditMandant, x => LoadClient(x));
        }


        private void RegisterEvents()
        {
            UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
        }

        #region Event Treatment

        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            // Cancels every tooltip of this controller before it appears.
            e.Show = false;
        }

        #endregion

        #region MDI left menu

        private void barButtonItemHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainFormPageController.Show(MainFormPageController.MDIPages.HomeForm);
        }

        #endregion

        private void MainFormFluent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Temporary files are deleted before the prompt, so they are removed even when the
            // user cancels closing.
            _tempFileService.DeleteTmpfiles();
            if (!_restartWithoutAsking)
            {
                if (XtraMessageBox.Show(Resources.Allgemein_Sind_Sie_Sicher, Resources.MainForm_MainForm_FormClosing_Beenden, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Once closing is confirmed or needs no prompt, any earlier cancel request is cleared
            // so the form really closes.
            if (e != null) e.Cancel = false;
            LogOff();
        }

        /// <summary>
        /// Saves the accordion layout before logging off, so the save happens ahead of the session
        /// ending.
        /// </summary>
        private void LogOff()
        {
            _accordionLayoutStoreController.Save();
            _loginService.LogOff();
        }

        /// <summary>
        /// As an async void event handler, any exception, including one from the awaited update
        /// check, is caught here and shown as an error notification rather than left unhandled on
        /// the UI thread.
        /// </summary>
        private async void MainFormFluent_Shown(object sender, EventArgs e)
        {
            Logger.Debug("Starting main form");

            try
            {
                AllowMenuShortcuts = false;
                
                // Load information after everything is in the right place
                barSubItemLogin.Enabled = true;
                // The login menu shows the logged-in user's login name.
                barSubItemLogin.Caption = SessionManager.Current.LoggedInUser.Loginname;
                barSubItemLogin.Refresh();

                Logger.Debug("Setup and start Mandant");
                SetupAndLoadClient();

                // The update check runs only for users who have update notifications switched on.
                if (SessionManager.Current.LoggedInUser.ShowUpdateNotifications)
                {
                    Logger.Debug("Checking for updates");
                    await _checkUpdateController.CheckUpdateAvailabilityAsync();
                }

                // If no client was loaded by this point, the welcome panel replaces the accordion
                // so the user can pick one.
                if (_currentClient == null)
                {
                    MainAccordionControl.Hide();
                    panelControlWelcome.Show();
                }

                Logger.Debug("Main form started");
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.MainForm_MainFormFluent_Shown_Es_ist_ein_Fehler_aufgetreten__0_, ex.Message));
            }
        }

        private void ShowStructuredAddressesMigrationDialog()
        {
            // Shown only once: after the dialog closes the flag is stored as a true string, and
            // later calls see it and return.
            if (Convert.ToBoolean(_configDao.GetValue(ConfigKeys.StructuredAddressesMigrationResultsShown)))
                return;

            new StructuredAddressValidateForm().ShowDialog();
            _configDao.SetValue(ConfigKeys.StructuredAddressesMigrationResultsShown, bool.TrueString);
        }

        private void SetupAndLoadClient()
        {
            // The selector always gets the full client list first, whichever branch then picks the
            // client.
            var allClients = SessionManager.Current.LoggedInUser.Clients;

            _clientSelectorController.UseClients(allClients);

            IClient foundClient = null;
            // The saved last client wins only when the user option asks for it and the credentials
            // carry a client.
            if (AppContext.Context.UserOptions != null && AppContext.Context.UserOptions.UseLastClient
                && AppContext.Credentials?.Client != null)
            {
                using (new WaitCursor())
                {
                    // Matches by name only; without a match the welcome panel is shown and the
                    // method returns without falling back to the last-used list.
                    foundClient =
                        allClients.FirstOrDefault(x => x.Name == AppContext.Credentials.Client.Name);
                    if (foundClient == null)
                    {
                        // Client can no longer be found, display client selection and welcome dialog
                        MainAccordionControl.Hide();
                        panelControlWelcome.Show();
                        return;
                    }
                }
            }
            else if (allClients.IsNotNullOrEmpty() && allClients.Count == 1)
            {
                foundClient = allClients.First();
            }
            else if (AppContext.Parameters.TryGetValue("Login", out var login))
            {
                // The Client parameter is read only when a Login parameter is also present, and it
                // is compared with the catalog, not the name.
                if (AppContext.Parameters.TryGetValue("Client", out var clientName))
                {
                    foundClient = allClients.FirstOrDefault(x => x.Catalog == clientName.ToString());
                }
            }

            if (foundClient != null)
            {
                LoadClient(foundClient);
            }
            else
            {
                var lastUsedClient = lastUsedItemsControl1.GetLastUsed();

                if (lastUsedClient == null)
                {
                    return;
                }

                // The client is built from the last-used entry, reusing the database user,
                // password and integrated-security setting of the current session's server; it is
                // only selected in the lookup, and focus moves to the load button so loading takes
                // one more press.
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
                _clientSelectorController.Select(client);
                simpleButtonLoadClient.Select();
                simpleButtonLoadClient.Focus();
            }
        }
    }
}
