/*
 * Hosts the payroll application's main ribbon window and MDI workspace and drives each session
 * from client selection to logout. Choosing a client rebuilds the connection pool and persists the
 * choice. It then runs the after-login chain on the UI thread: minimum DB version, schema update,
 * migration check, version compatibility, licence, initializer, status bar, access rights, and
 * finally the personnel search page. Navigation clicks and F1–F12 keys open pages through
 * MdiFormController, whose factories are registered once in RegisterMdiForms. Child forms report
 * their dirty state back here to toggle Save, Save All and Undo. Shared state such as
 * _currentClient, _smtpConfig and _restartWithoutAsking ties these steps together, so their call
 * order matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using CommonsUI.Forms;
using CommonsUI.LayoutStore;
using CommonsUI.Service;
using CommonsUI.UIModel;
using Commons;
using Commons.API.DAL;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminBIZ.API;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Commons.API.Service;
using Commons.API.i18n;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils.VisualEffects;
using DevExpress.LookAndFeel;
using DevExpress.XtraSplashScreen;
using PayrollAdminUI.Forms.User;
using UpdateService.API;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using Payroll.LicenseService;
using Payroll.LicenseService.API;
using Payroll.EmailService.API;
using System.Data.SqlClient;
using SM2.BIZ;
using SM2.BIZ.Mail;
using SM2.Controllers;
using SM2.Dialogs;
using SM2.Forms;
using SM2.Forms.ELM;
using SM2.Forms.Firma;
using SM2.Forms.GlobalAction;
using SM2.Forms.HilfsTabellen;
using SM2.Forms.ImpExport;
using SM2.Forms.Jahresabschluss;
using SM2.Forms.Lohnarten;
using SM2.Forms.Lohnerstellung;
using SM2.Forms.Lohnlaufplanung;
using SM2.Forms.MandBasisTabelle;
using SM2.Forms.Optionen;
using SM2.Forms.Personal;
using SM2.Forms.ReWe;
using SM2.Forms.Reports;
using SM2.Forms.SeqLLCalculation;
using SM2.Properties;
using SM2.Wizards;
using DevExpress.Utils.Svg;
using SM2.BIZ.ioc;
using DevExpress.XtraReports.Extensions;

namespace SM2.GUI
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// One logger for the whole form; the after-login chain writes each milestone here,
        /// including version checks, licence status, migration errors and the billing date it set.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created only in InitAfterLogin once a client database is connected, and read by
        /// NavBarAccessRights and the Options handler. Code that runs before a client is loaded
        /// must not rely on it.
        /// </summary>
        private ISMTPConfig _smtpConfig;

        /// <summary>
        /// The three controllers below are built in InitControllers at the end of the constructor,
        /// after InitializeComponent has created the ribbon button, badge and accordion they wrap.
        /// </summary>
        private NotificationsController _notificationController;
        private CheckUpdateController _checkUpdateController;
        private LayoutStoreController<AccordionStoreableItem> _accordionLayoutStoreController;
        /// <summary>
        /// The client entry from the logged-in user's list that is currently loaded. The ribbon
        /// client editor compares against it by reference to decide whether a selection means a
        /// change.
        /// </summary>
        private IClient _currentClient;
        /// <summary>
        /// When true, MainForm_FormClosing skips the "are you sure" prompt. It is set before
        /// closing for a process restart and when the database is below the minimum version.
        /// </summary>
        private bool _restartWithoutAsking;

        /// <summary>
        /// Services are resolved from two separate bootstrappers: PayrollAdminBIZ.IOC for server
        /// and connection lookups, and SM2.BIZ.ioc for everything client-specific. Each field is
        /// filled once, when the form is constructed.
        /// </summary>
        private readonly IDbServerService _serverService =
          PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IDbServerService>();
        private readonly IConnectionService _connService =
          PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConnectionService>();
        private readonly ILicenseManager _lizenzManager =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<ILicenseManager>();
        private readonly SM2.BIZ.Lohnart _lohnartDao =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Lohnart>();

        private readonly SM2.BIZ.Dao.ConfigDao _configDao =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.ConfigDao>();

        private readonly SM2.BIZ.Version _versionDao =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Version>();

        private readonly SM2.BIZ.Service.LoginService _loginService =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Service.LoginService>();

        private readonly SM2.BIZ.Service.CredentialsService _credentialsService =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Service.CredentialsService>();

        private readonly SM2.BIZ.Optionen _optionen =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Optionen>();

        private readonly SM2.BIZ.Service.DbBackupService _dbBackupService =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Service.DbBackupService>();

        private readonly IConnectionProvider _connectionProvider =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<IConnectionProvider>();

        private readonly IUpdateService _updateService =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<IUpdateService>();

        private readonly INotificationsService _notificationService =
            SM2.BIZ.ioc.Bootstrapper.GetInstance<INotificationsService>();

        /// <summary>
        /// Serializes the LoginContext handed to the admin executable as XML text on its command
        /// line.
        /// </summary>
        private readonly IPayrollStringSerializer<LoginContext> _serializer =
            PayrollStringSerializerFactory.Create<LoginContext>(SerializerType.Xml);

        /// <summary>
        /// Entry assembly version. It is used for the status bar, the help URL, the update check
        /// and the compatibility check against the database's application version.
        /// </summary>
        private readonly System.Version _assemblyVersion = Assembly.GetEntryAssembly()?.GetName().Version;

        private readonly FibuSchnittstelleChecker _fibuSchnittstelleChecker = new FibuSchnittstelleChecker();

        public bool AllowMenuShortcuts { get; set; } = true;

        /// <summary>
        /// Order matters here. AppContext must be set before anything reads its Parameters, and
        /// InitializeComponent must run before InitUI and InitControllers touch designer controls.
        /// The session callback re-runs SetupMandantEditor for the new session.
        /// </summary>
        public MainForm(ClientAppCtx ctx)
        {
            AppContext = ctx;

            SessionManager.NewSession(ctx.Credentials, ctx.Context, context =>
            {
                SetupMandantEditor();
            });
            InitializeComponent();
            InitUI();
            ShowVersion();
            RegisterEvents();
            InitControllers();
        }

        /// <summary>
        /// Holds credentials, context (including UserOptions) and the command-line style Parameters
        /// dictionary that SetupMandantEditor and InitAfterLogin read.
        /// </summary>
        public ClientAppCtx AppContext { get; private set; }

        /// <summary>
        /// Owns the MDI page factories registered in RegisterMdiForms; every navigation handler and
        /// the Save/Undo buttons route through it.
        /// </summary>
        internal MdiFormController MdiFormController { get; set; }

        /// <summary>
        /// Refreshes all three status bar fields: the server name from the session's client, the
        /// billing date of the current payroll run and the version. It is also called whenever the
        /// active payroll run changes.
        /// </summary>
        public void ShowStatusBar()
        {
            _StateBarServer.Caption = SessionManager.Current.Credentials.Client.DBServer.Name;
            RefreshLLStatusBar();
            ShowVersion();
        }

        private void RefreshLLStatusBar()
        {
            // Stays empty when no current payroll run exists, so the status field is blanked
            // rather than left showing an older run.
            var abrDatStr = String.Empty;
            if (Lohnlauf.GetAktuellerLohnlauf(-1) != null)
            {
                var abrDat = Lohnlauf.GetAktuellerLohnlauf(-1);
                var abrdat = abrDat.abrechnungsdatum;
                // Caption is the short date followed by the run's Kuerzel from I18nUtils in square
                // brackets.
                abrDatStr = abrDat.abrechnungsdatum.ToShortDateString() + " [" + I18nUtils.GetKuerzel(abrDat) + "]";
            }
            _StateBarAbrechnungsdatum.Caption = abrDatStr;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Forces the ribbon to build its items before the base Load event fires, so handlers
            // that touch ribbon items find them created.
            ribbonControl1.ForceInitialize();
            base.OnLoad(e);
        }

        /// <summary>
        ///     MDI Child Fenster registrieren
        /// </summary>
        private void InitUI()
        {
            // Starts in the pre-client state. The welcome panel stays hidden until Shown decides
            // whether a client is auto-loaded, and navigation and the ribbon client selector stay
            // hidden or disabled until InitClient finishes.
            panelControlWelcome.Hide();
            RegisterMdiForms();
            EnableDisableToolBar(false);
            UpdateWilkommenTitle();
            MainAccordionControl.Visible = false;
            _barEditItemClient.Visibility = BarItemVisibility.Never;
        }

        private void InitControllers()
        {
            _notificationController = new NotificationsController(_notificationService, this, barNotificationButton, badgeNotifications);
            _checkUpdateController = new CheckUpdateController(_updateService,  _notificationService, _assemblyVersion);
            // The accordion layout store is keyed by login name, so each user gets their own
            // expanded or collapsed layout. NavBarAccessRights restores it and LogOff saves it.
            _accordionLayoutStoreController = new LayoutStoreController<AccordionStoreableItem>(SessionManager.Current.LoggedInUser.Loginname, new AccordionStoreableItem(MainAccordionControl));
        }

        private void RegisterMdiForms()
        {
            // Registers one factory per MDIPages key; MdiFormController calls a factory to build
            // the page when it is shown. Editing pages get a dirty callback that drives the shared
            // Save, Save All and Undo buttons and marks the active tab with DirtyDecorator.
            MdiFormController = new MdiFormController(documentManager1, FormActivated)
                .Register(MDIPages.PersonalSearchForm, () => new PersonalSearchForm())
                .Register(MDIPages.MainPersonalForm, () =>
                {
                    var personalForm = new MainPersonalForm();
                    // Personnel and wage-type pages enable Undo together with Save. The other
                    // editing pages keep Undo disabled even when dirty.
                    personalForm.NotifyDirtAction(dirty =>
                    {
                        _barButtonItemSave.Enabled = dirty;
                        _barButtonItemSaveAll.Enabled = dirty;
                        _barButtonItemUndo.Enabled = dirty;

                        //Dirtyindikator
                        DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                    });
                    return personalForm;
                })
                .Register(MDIPages.MainLohnerstellungForm, () => new LohnerstellungForm())
                .Register(MDIPages.MainLohnlaufPlanungForm, () =>
                {
                    var planungForm = new LohnlaufPlanungMainForm();
                    planungForm.NotifyDirtAction(dirty =>
                    {
                        _barButtonItemSave.Enabled = dirty;
                        _barButtonItemSaveAll.Enabled = dirty;
                        _barButtonItemUndo.Enabled = false;

                        //Dirtyindikator
                        DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                    });
                    // When the planning page switches the active payroll run, AKtiveLLChanged
                    // refreshes the status bar's billing date.
                    planungForm.AKtiveLLChanged += AKtiveLLChanged;
                    return planungForm;
                })
                .Register(MDIPages.LohnartenSearchForm, () => new LohnartenSearchForm())
                .Register(MDIPages.MainLohnartenForm, () => new MainLohnartenForm().NotifyDirtAction(dirty =>
                {
                    _barButtonItemSave.Enabled = dirty;
                    _barButtonItemSaveAll.Enabled = dirty;
                    _barButtonItemUndo.Enabled = dirty;

                    DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.MainFirmaForm, () => new MainFirmaForm().NotifyDirtAction(dirty =>
                {
                    _barButtonItemSave.Enabled = dirty;
                    _barButtonItemSaveAll.Enabled = dirty;
                    _barButtonItemUndo.Enabled = false;

                    //Dirtyindikator
                    DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.XtraFormMandantenBasisTabelle, () => new MainMandantBasisTabelleForm().NotifyDirtAction(dirty =>
                {
                    _barButtonItemSave.Enabled = dirty;
                    _barButtonItemSaveAll.Enabled = dirty;
                    _barButtonItemUndo.Enabled = false;

                    DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.XtraFormRWKontierung, () => new MainReWeForm().NotifyDirtAction(dirty =>
                {
                    _barButtonItemSave.Enabled = dirty;
                    _barButtonItemSaveAll.Enabled = dirty;
                    _barButtonItemUndo.Enabled = false;

                    DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.XtraFormELM, () => new MainElmForm().NotifyDirtAction(dirty =>
                {
                    _barButtonItemSave.Enabled = dirty;
                    _barButtonItemSaveAll.Enabled = dirty;
                    _barButtonItemUndo.Enabled = false;

                    DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                }))
                //Reportform
                .Register(MDIPages.ReportSearchForm,
                    () => new MainReportSearchForm(MDIPages.ReportSearchForm))
                .Register(MDIPages.ReportSearchFormFirma,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormFirma))
                .Register(MDIPages.ReportSearchFormPersonal,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormPersonal))
                .Register(MDIPages.ReportSearchFormLohnartenstamm, () => new MainReportSearchForm(MDIPages.ReportSearchFormLohnartenstamm))
                .Register(MDIPages.ReportSearchFormLohnerstellung,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormLohnerstellung))
                .Register(MDIPages.ReportSearchFormRW,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormRW))
                .Register(MDIPages.ReportSearchFormJahresauswertung, () => new MainReportSearchForm(MDIPages.ReportSearchFormJahresauswertung))

                .Register(MDIPages.Jahresabschluss, () =>
                {
                    // The year-end page is only built after the user picks a payroll run in a
                    // modal chooser. Cancelling returns null, so no stepper is created.
                    using (var jaLlChooser = new JahresabschlussLLChooser())
                    {
                        if (jaLlChooser.ShowDialog(this) == DialogResult.Cancel)
                        {
                            return null;
                        }

                        using (new WaitCursor())
                        {
                            // A wait form covers the stepper's Start call. It is closed before the
                            // stepper is returned, so the new page appears without the overlay.
                            SplashScreenManager.ShowDefaultWaitForm(this, true, true,
                                CommonsUI.Properties.Resources.WaitForm_Text);

                            var jaStepper = new JahresAbschlussStepper().Use(jaLlChooser.Result).Start();

                            SplashScreenManager.CloseForm(false);

                            return jaStepper;
                        }
                    }
                })
                .Register(MDIPages.VorerfassungTabelle, () => new VorerfassungTabelleForm())
                .Register(MDIPages.MainOptionenForm, () => new MainOptionForm().NotifyDirtAction(dirty =>
                {
                    _barButtonItemSave.Enabled = dirty;
                    _barButtonItemSaveAll.Enabled = dirty;
                    _barButtonItemUndo.Enabled = false;

                    DirtyDecorator.Decorate(documentManager1.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.MainHilfstabellenForm,() => new MainHilfstabellenForm())
                .Register(MDIPages.MainGlobalAction,() => new MainGlobalActionForm());
        }

        /// <summary>
        /// Does nothing at runtime; the design-mode guard is the only logic here.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
		}

        private void RegisterEvents()
        {
            // Every skin or palette change goes through Default_StyleChanged, which persists the
            // palette with the credentials.
            UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
        }

		private void Default_StyleChanged(object sender, EventArgs e)
		{
            // Style changes also happen during startup, before a session is logged in. They are
            // ignored then, so nothing is saved against missing credentials.
            if(SessionManager.Current == null || !SessionManager.Current.IsLoggedIn)
            {
                return;
            }

            // Saves the active SVG palette name as SkinColor. InitAfterLogin reads it back on the
            // next login, and Restart passes it on as --Skin.
            SessionManager.Current.Credentials.SkinColor = UserLookAndFeel.Default.ActiveSvgPaletteName;
            _credentialsService.Save(SessionManager.Current.Credentials);
		}

		/// <summary>
		/// Runs once the window is visible and decides how the session starts: with a remembered
		/// client when UseLastClient is set and that client is still in the user's list, or
		/// otherwise with the welcome panel and its client picker.
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
        {
            AllowMenuShortcuts = false;
            _barSubItemLoginMenu.Enabled = true;
            _barEditItemClient.Visibility = BarItemVisibility.Never;
            _barSubItemLoginMenu.Caption = SessionManager.Current.LoggedInUser.Loginname;

            // The client list is rebound here; if it holds exactly one client, or command-line
            // Login/Client parameters match one, that client is loaded immediately.
            SetupMandantEditor();

            Update();

            // The update check runs asynchronously so the window stays responsive while it
            // contacts the update service.
            _checkUpdateController.CheckUpdateAvailabilityAsync();

            if (AppContext.Context.UserOptions != null && AppContext.Context.UserOptions.UseLastClient
                && AppContext.Credentials?.Client != null)
            {
                using (new WaitCursor())
                {
                    // The remembered client is matched by Name against the user's current clients.
                    // This catches a client the user has lost access to since the last session.
                    var client = SessionManager.Current.LoggedInUser.Clients.FirstOrDefault(
                        x => x.Name == AppContext.Credentials.Client.Name);

                    if (client == null)
                    {
                        CenterWelcomePanel();
                        panelControlWelcome.Show();
                        return;
                    }

                    // Loads the remembered client object from the credentials directly, not the
                    // matched list entry. InitClient then looks the list entry up again by name.
                    InitClient(AppContext.Credentials.Client);
                }
            }

            // A null editor value means no client was loaded by any path above, so the user has to
            // pick one from the welcome panel.
            if (_barEditItemClient.EditValue == null)
            {
                CenterWelcomePanel();
                panelControlWelcome.Show();
            }
        }

        /// <summary>
        /// Prepares the freshly connected client. It applies the stored skin, builds the SMTP
        /// configuration and sets the developer-only ribbon items from parameters, then queues
        /// DoWorkAfterLogin.
        /// </summary>
        private void InitAfterLogin()
        {

			// Basisschriftart:
			// Wir müssen einen skin holen, dann wird diese Fonteinstellung angewendet.
			UserLookAndFeel.Default.SetSkinStyle(FormUtils.GetSkinColor(SessionManager.Current.Credentials.SkinColor));

            // Must exist before DoWorkAfterLogin calls ApplyAccessRights, because
            // NavBarAccessRights reads _smtpConfig.IsActive.
            _smtpConfig = new SM2.BIZ.Mail.SMTPConfig(_configDao);

            // A missing parameter leaves the out value null, which Convert.ToBoolean turns into
            // false; the matching button is then hidden. A text value such as "true" shows it.
            AppContext.Parameters.TryGetValue("AllowEditOriginalReports", out var allowEditOriginaleReport);
            var allowEditOriginaleReportAsBoolean = Convert.ToBoolean(allowEditOriginaleReport);

            AppContext.Parameters.TryGetValue("AllowDecrypt", out var allowDecrypt);
            var allowDecryptAsBoolean = Convert.ToBoolean(allowDecrypt);

            AppContext.Parameters.TryGetValue("AllowSeqLLCalculation", out var allowSeqLlCalculation);
            var allowSeqLlCalculationAsBoolean = Convert.ToBoolean(allowSeqLlCalculation);

            _barButtonItemReportOriginal.Visibility = allowEditOriginaleReportAsBoolean
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            _barButtonItemDecrypt.Visibility = allowDecryptAsBoolean
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            _barButtonItemSeqLL.Visibility = allowSeqLlCalculationAsBoolean
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // DoWorkAfterLogin starts on a thread-pool thread, sees InvokeRequired and re-posts
            // itself with BeginInvoke. Wait therefore returns once the work is queued, and the
            // checks run later on the UI thread. This catch only sees errors raised while starting
            // the task.
            try
            {
                using (var loadTask = Task.Factory.StartNew(DoWorkAfterLogin))
                {
                    loadTask.Wait();
                }
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this,
                    string.Format(Resources.MainForm_InitAfterLogin_Fehler_beim_Initialisieren__0_, ex.Message));
            }
        }

        /// <summary>
        /// Delegate type used to marshal DoWorkAfterLogin back onto the UI thread.
        /// </summary>
        private delegate void DoWorkAfterLoginDelegate();

        /// <summary>
        /// The gate sequence after a client is connected. Each check that fails closes the form, so
        /// later steps never run against a database that is too old, failed its schema update or
        /// migration, or is incompatible or unlicensed.
        /// </summary>
        private void DoWorkAfterLogin()
        {
            if (InvokeRequired)
            {
                // BeginInvoke rather than Invoke, so the pool thread never blocks on a UI thread
                // that may still be waiting in InitAfterLogin.
                BeginInvoke(new DoWorkAfterLoginDelegate(DoWorkAfterLogin));
                return;
            }

            Logger.Info("Starting version upgrade..");

			// The migration service is scoped to the master database plus only the current client.
			// The same instance is later handed to AfterLoginIitializer.
			var migrationService = new SM2.BIZ.Migration.MigrationService();
			migrationService.Initialize(SessionManager.Current.Credentials.MasterDatabase,
                SessionManager.Current.Credentials.Client.AsList());

			// When this call returns false the message text it produced is shown. The restart flag
			// is then set, so the form closes without the usual confirmation prompt.
			if (!migrationService.DoesNotMeetMinDBVersionRequiremets(SessionManager.Current.Credentials.Client, out var meldung))
            {
                XtraMessageBox.Show(meldung, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);

                _restartWithoutAsking = true;
                Close();
                return;
            }

            // A schema update error is shown in the migration error dialog, labelled with the
            // schema-update source text, and then the form closes.
            if (!migrationService.TryUpdatingSchema(out var error))
            {
                new MigrationErrorsDialog(new List<IErrorLog> { new ErrorLog { Error = error, Source = Resources.MainForm_DoWorkAfterLogin_Fehler_beim_Aktualisieren_des_Datenbankschemas } }).ShowDialog(this);

				// This and the later Close calls leave _restartWithoutAsking false. FormClosing
				// therefore still asks for confirmation, and answering No keeps the window open.
				Close();
                return;
            }

            // RunMigration has already reported its errors. Unlike the other gates, a failure here
            // returns without closing the form.
            if (!RunMigration(migrationService)) return;

            if(!AppCompatibilityCheck())
            {
                Close();
                return;
            }

            if(!LicenseCheck())
            {
                Close();
                return;
            }

            try
            {
				// Any exception from the initializer is logged as fatal and ends the process
				// through Environment.Exit, which bypasses FormClosing and LogOff.
				new AfterLoginIitializer(this, migrationService).Process();
			}

            catch (Exception ex)
            {
                Logger.Fatal(ex, ex.Message);
                XtraMessageBox.Show(ex.Message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }

            // The billing date is reset only after all gates passed, so the status bar and pages
            // below use the newly loaded client's date.
            Lohnlauf.ResetAbrechnungsDatum();
            var abrDat = Lohnlauf.Abrechnungsdatum;
            Logger.Info($"Lohnlauf-Abrechnungsdatum set to {abrDat.Date:yyyy-MM-dd}");

            ShowStatusBar();
            // Runs after ShowStatusBar and relies on _smtpConfig from InitAfterLogin. It sets
            // navigation and menu visibility for the logged-in user.
            ApplyAccessRights();

            Logger.Info("Checking if Fibu Schnittstelle is available...");

            _fibuSchnittstelleChecker.CheckFibuSchnittstelleAndDoGuidMigration();

            // The personnel search is the landing page once a client is fully initialized.
            MdiFormController.Show(MDIPages.PersonalSearchForm);
        }

        /// <summary>
        /// Compares the application version recorded in the client database with the running
        /// assembly version. On mismatch, HandleError reports the problem and false tells
        /// DoWorkAfterLogin to close.
        /// </summary>
        private bool AppCompatibilityCheck()
        {
            var checker = new Preconditions.ApplicationVersionCheck(_versionDao.ApplicationVersion, _assemblyVersion);
            if (!checker.Check())
            {
                checker.HandleError();

                Logger.Info("Application version incompatible with database version, exiting");

                return false;
            }
            else
            {
                Logger.Info("Application version compatible with database version");
                return true;
            }

        }

        /// <summary>
        /// Maps the licence status to a go or no-go. Valid passes; AboutToExpire passes after a
        /// warning; Expired, InvalidSignature and NoLicenseFile open the update dialog and then
        /// re-read validity. Any other status leaves islicensedOk false.
        /// </summary>
        private bool LicenseCheck()
        {
            CheckLicenseResult licResult = _lizenzManager.ReadLicense();

            Logger.Info($"License status: {licResult.Status}");

            var islicensedOk = false;

            switch (licResult.Status)
            {
                case Payroll.LicenseService.Enums.LicenseStatus.Valid:
                    islicensedOk = true;
                    break;
                case Payroll.LicenseService.Enums.LicenseStatus.AboutToExpire:
                    // licResult.Error is used as a format string with ValidUntil as argument 0, so
                    // the warning text itself carries the expiry placeholder.
                    XtraMessageBox.Show(string.Format(licResult.Error, licResult.ValidUntil), CommonsUI.Properties.Resources.Preconditions_Lizenz, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    islicensedOk = true;
                    break;
                case Payroll.LicenseService.Enums.LicenseStatus.Expired:
                case Payroll.LicenseService.Enums.LicenseStatus.InvalidSignature:
                case Payroll.LicenseService.Enums.LicenseStatus.NoLicenseFile:
                    {
                        new LicenseUpdateDialog().ErrorText(licResult.Error).ShowDialog();
                        // Re-checks after the dialog, so a licence entered there lets the session
                        // continue without a restart.
                        islicensedOk = _lizenzManager.IsLicenseValid(out _);

                        break;
                    }
            }

            return islicensedOk;
        }

        /// <summary>
        /// Runs the migration service's checks. When they fail, every collected error is joined one
        /// per line, logged and shown in a single message box, and false is returned.
        /// </summary>
        private bool RunMigration(SM2.BIZ.Migration.MigrationService migrationService)
        {
            
                if(!migrationService.Check())
                {
                    var errormeldung = String.Join(Environment.NewLine, migrationService.Errors);
                    Logger.Error("Migration failed: " + errormeldung);
                    XtraMessageBox.Show(errormeldung, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            
            return true;
        }

        /// <summary>
        /// Keeps the client selector, login menu, user details and logout enabled even in the
        /// disabled state. Without them a user without a loaded client could neither pick a client
        /// nor leave.
        /// </summary>
        internal void EnableDisableToolBar(bool bEnable)
        {
            MainAccordionControl.Enabled = bEnable;

            ribbonControl1.Items.ForEach(x =>
            {
                if (x == _barEditItemClient || x == _barSubItemLoginMenu || x==_barButtonItemUserDetails || x==_barButtonItemLogout)
                {
                    x.Enabled = true;
                    return;
                }

                x.Enabled = bEnable;
            });
        }

        /// <summary>
        /// Re-evaluated after login, after Options closes and after the licence dialog, so
        /// permission or SMTP changes take effect without a new session. The return value is always
        /// null.
        /// </summary>
        internal List<IErrorLog> ApplyAccessRights()
        {
            ISessionUser user = SessionManager.Current.LoggedInUser;

            NavBarAccessRights(user);
            MenuBarAccessRights(user);

            return null;
        }

        /// <summary>
        /// Hides each navigation entry the user may not view. Global mutations reuse the personnel
        /// permission, and fixing a payroll run shares a permission with global data deletion.
        /// </summary>
        private void NavBarAccessRights(ISessionUser user)
        {
            accordionControlElement1Personal.Visible = user.Viewable(StandardPermissions.Personalien);
            accordionControlElementFirma.Visible = user.Viewable(StandardPermissions.Firmenstamm);
            accordionControlElementLohnarten.Visible = user.Viewable(StandardPermissions.Lohnarten);
            accordionControlElementLLPlanung.Visible = user.Viewable(StandardPermissions.Lohnlaufplanung);
            accordionControlElementMandantenBasisTabelle.Visible = user.Viewable(StandardPermissions.Mandanten_Basistabellen);
            accordionControlElementGlobalMutationen.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien);

            accordionControlElementVorerfassung.Visible = user.Viewable(StandardPermissions.Vorerfassungs_Tabelle);
            // E-mail dispatch needs both an active SMTP configuration and the permission; with
            // SMTP inactive the entry is hidden regardless of rights.
            accordionControlElementEmailversand.Visible = _smtpConfig.IsActive ? user.Viewable(StandardPermissions.E_Mail_Versand) : false;
            accordionControlElementLohnerstellung.Visible = user.Viewable(StandardPermissions.Lohnberechnung);
            accordionControlElementZahlungsmanager.Visible = user.Viewable(StandardPermissions.Auszahlungs_Manager);
            accordionControlElementELM.Visible = user.Viewable(StandardPermissions.ELM);
            accordionControlElementLLFixieren.Visible = user.Viewable(StandardPermissions.Lohnlauf_fixieren___Daten__global__löschen);
            accordionControlElementDatenLöschen.Visible = user.Viewable(StandardPermissions.Lohnlauf_fixieren___Daten__global__löschen);
            accordionControlElementJahresabschuss.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.SpeziallohnlaufJahresabschluss);
            accordionControlElementReWe.Visible = user.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
            accordionControlElementAuswertungen.Visible = user.Viewable(StandardPermissions.Reports__Ansicht_);

            // The stored accordion layout is restored after visibilities are set, then the control
            // is refreshed so its labels match the new state.
            _accordionLayoutStoreController.Restore();
            //information labels aktualisieren
            MainAccordionControl.Update();
        }

        /// <summary>
        /// Import, export, Options and licence items follow per-item permissions through
        /// ApplyAccessRightsToMenu. The admin tools are gated by role flags instead.
        /// </summary>
        private void MenuBarAccessRights(ISessionUser user)
        {
            ApplyAccessRightsToMenu(user, _barButtonItemImportVorerfassung, StandardPermissions.Import_Vorerfassungen);
            ApplyAccessRightsToMenu(user, _barButtonItemImportPStamm, StandardPermissions.Import_Personalstamm);
            ApplyAccessRightsToMenu(user, _barButtonItemImportBankenstamm, StandardPermissions.Import_Bankenstamm);
            ApplyAccessRightsToMenu(user, _barButtonItemImportOrtschaften, StandardPermissions.Import_Ortschaften);
            ApplyAccessRightsToMenu(user, _barButtonItemImportrLohnarten, StandardPermissions.Import_Lohnarten);
            
            ApplyAccessRightsToMenu(user, _barButtonItemExportLohnarten, StandardPermissions.Export_Lohnarten);
            ApplyAccessRightsToMenu(user, _barButtonItemExportPersonalstamm, StandardPermissions.Export_Personalstamm);

            ApplyAccessRightsToMenu(user, _barButtonItemOptionen, StandardPermissions.Extras_Optionen);
            ApplyAccessRightsToMenu(user, _barButtonItemLizenz, StandardPermissions.Lizenz_verwalten);

            // The admin UI and formula check need admin or sysadmin. The wage-code history refresh
            // below is for sysadmins only.
            _barButtonItemAdminUI.Visibility = SessionManager.Current.LoggedInUser.IsSysAdmin || SessionManager.Current.LoggedInUser.IsAdmin
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            _barButtonItemFormulaCheck.Visibility = SessionManager.Current.LoggedInUser.IsSysAdmin || SessionManager.Current.LoggedInUser.IsAdmin
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            _barButtonItemLCHistRefresh.Visibility = SessionManager.Current.LoggedInUser.IsSysAdmin
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
        }

        private static void ApplyAccessRightsToMenu(ISessionUser user, BarItem item, PermissionDefinition permission, bool condition = true)
        {
            // Shown only when the user can view the permission and the extra condition holds. For
            // example, a viewable permission with condition false still hides the item.
            item.Visibility = user.Viewable(permission) && condition ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        //VERSION
        private void ShowVersion()
        {
            _StateBarVersion.Caption = _assemblyVersion.ToString(3);
        }

        //Aktuelle Lohnläufe
        private void AKtiveLLChanged(object sender, GenericEventArgs<DateTime> e)
        {
            // Raised by the payroll-run planning page; refreshes server, billing date and version
            // together.
            ShowStatusBar();
        }

        #region NavBar

        private void accordionControlElement1Personal_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.PersonalSearchForm);
        }

        private void accordionControlElementFirma_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.MainFirmaForm);
        }

        private void accordionControlElementLohnarten_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.LohnartenSearchForm);
        }
        
        private void accordionControlElementLLPlanung_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.MainLohnlaufPlanungForm);
        }

        private void accordionControlElementMandantenBasisTabelle_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.XtraFormMandantenBasisTabelle);
        }

		private void accordionControlElementHilfstabelle_Click(object sender, EventArgs e)
		{
			MdiFormController.Show(MDIPages.MainHilfstabellenForm);
		}

		private void accordionControlElementVorerfassung_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.VorerfassungTabelle);
        }

        private void accordionControlElementLohnerstellung_Click(object sender, EventArgs e)
        {
            // The payroll calculation page cannot sit next to an open year-end page. The user must
            // confirm closing it, and Cancel leaves both as they are.
            var jaForm = MdiFormController.GetAllOpenDocuments()
                .FirstOrDefault(x => x.MDIType == MDIPages.Jahresabschluss);

            if (jaForm != null)
            {
                if (XtraMessageBox.Show(Resources.MainForm_ShowBerechnung_Jahresabschluss_Lohnlauf_wird_geschlossen__weiterfahren_,
                        string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }

                jaForm.Form.Close();
            }

            MdiFormController.Show(MDIPages.MainLohnerstellungForm);
        }

        private void accordionControlElementZahlungsmanager_Click(object sender, EventArgs e)
        {
            // Modal tools such as the payment manager, fixing a payroll run, deleting data and the
            // sequential calculation first ask UIHelper to close the open windows. They abort if
            // it returns false.
            if (!UIHelper.FensterSchliessen(null)) return;

            new XtraFormZahlungsmanager().ShowDialog();
        }
        
        private void accordionControlElementEmailversand_Click(object sender, EventArgs e)
        {
            new WizardEmail().ShowDialog();
        }

        private void accordionControlElementELM_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.XtraFormELM);
        }

        private void accordionControlElementLLFixieren_Click(object sender, EventArgs e)
        {
            if (!UIHelper.FensterSchliessen(null)) return;

            new XtraFormLohnLaufFixieren().ShowDialog();
        }

        private void accordionControlElementDatenLöschen_Click(object sender, EventArgs e)
        {
            if (!UIHelper.FensterSchliessen(null)) return;

            new XtraFormDataLöschen().Show(this);
        }

        private void accordionControlElementJahresabschuss_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.Jahresabschluss);
        }

        private void accordionControlElementAuswertungen_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.ReportSearchForm);
        }

        private void accordionControlElementAuswPersonal_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.ReportSearchFormPersonal);
        }

        private void accordionControlElementAuswFirma_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.ReportSearchFormFirma);
        }

        private void accordionControlElementAuswLohnerstellung_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.ReportSearchFormLohnerstellung);
        }

        private void accordionControlElementAuswLohnartenstamm_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.ReportSearchFormLohnartenstamm);
        }

        private void accordionControlElementAuswReWe_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.ReportSearchFormRW);
        }

        private void accordionControlElementAuswJahres_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.ReportSearchFormJahresauswertung);
        }

        private void accordionControlElementReWe_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.XtraFormRWKontierung);
        }

        private void accordionControlElementGlobalMutationen_Click(object sender, EventArgs e)
        {
            MdiFormController.Show(MDIPages.MainGlobalAction);
        }

        #endregion

        #region client change

        /// <summary>
        /// Binds the user's clients to both pickers and auto-loads a client when the choice is
        /// unambiguous. Resetting each DataSource to null first forces a rebind even when the same
        /// list instance is assigned again.
        /// </summary>
        private void SetupMandantEditor()
        {
            var clientlist = SessionManager.Current.LoggedInUser.Clients;

            //bind combo box with clients
            repositoryItemSearchLookUpEditMandant.DataSource = null;
            repositoryItemSearchLookUpEditMandant.DataSource = clientlist;

            searchLookUpEditMandant.Properties.DataSource = null;
            searchLookUpEditMandant.Properties.DataSource = clientlist;

            IClient client = null;
            // A single available client is taken without asking. For example, a user with one
            // client never sees the picker.
            if (clientlist.IsNotNullOrEmpty() && clientlist.Count == 1)
            {
                client = clientlist.First();
            }

            // A Login parameter switches to the restart path. The Client parameter is matched
            // against Catalog, not Name, and when it matches nothing the client stays null even if
            // the user has exactly one.
            if (AppContext.Parameters.TryGetValue("Login", out var login))
            {
                if (AppContext.Parameters.TryGetValue("Client", out var clientName))
                {
                    client = clientlist.FirstOrDefault(x => x.Catalog == clientName.ToString());
                }
                else
                {
                    Logger.Error(string.Format("Kein Mandant gefunden mit Name {0}", clientName));
                }
            }

            // Loading only happens for a resolved client; otherwise Shown falls back to the
            // welcome panel.
            if (client != null)
            {
                LoadClient(client);
            }
        }

        /// <summary>
        /// The ribbon client picker changes client by restarting the process, not by reloading in
        /// place. Selecting the current client again does nothing.
        /// </summary>
        private void repositoryItemSearchLookUpEditMandant_Closed(object sender, ClosedEventArgs e)
        {

            var searchLookUp = sender as SearchLookUpEdit;
            if (searchLookUp?.EditValue is IClient client)
            {
                if (client != _currentClient)
                {
                    //use busy cursor during load
                    using (new WaitCursor())
                    {
                        Restart(client);
                    }
                }
            }
        }

        /// <summary>
        /// Restarts the executable with the original arguments plus login, master DB, new client
        /// catalog, language, save-password flag and skin. The new process can then log in and open
        /// the chosen client without prompting.
        /// </summary>
        private void Restart(IClient client)
        {
            // Set first so the FormClosing confirmation is skipped while the application shuts
            // down for the restart.
            _restartWithoutAsking = true;

            Logger.Info("Mandant changed, restarting..");

            var si = Process.GetCurrentProcess().StartInfo;

            // Skip(1) drops the executable path that GetCommandLineArgs puts first. Each added
            // entry holds an option and its value, so joining with spaces gives, for example,
            // "--Client CAT1 --Language 1".
            var args = Environment.GetCommandLineArgs().Skip(1).ToList();
            args.Add("--Login " + SessionManager.Current.Credentials.PayrollLogin);
            args.Add("--Pwd " + SessionManager.Current.Credentials.PayrollPassword);
            args.Add("--MasterDB " + SessionManager.Current.Credentials.MasterDatabase);
            args.Add("--Client " + client.Catalog);
            args.Add($"--Language {(int) SessionManager.Current.LoggedInUser.Language}");
            args.Add($"--SavePwd {SessionManager.Current.Credentials.SavePassword}");
            args.Add("--Skin " + SessionManager.Current.Credentials.SkinColor);

            var commandLine = string.Join(" ", args);
            si.Arguments = commandLine;
            si.UseShellExecute = false;
            si.FileName = Application.ExecutablePath;

            // Application's non-public ExitInternal is called through reflection to shut down the
            // running message loop and forms. If the method is not found, the null-conditional
            // skips the call and only Process.Start runs.
            typeof(Application)
                .GetMethod("ExitInternal", BindingFlags.Static | BindingFlags.NonPublic)
                ?.Invoke(null, null);

            Process.Start(si);
        }

        /// <summary>
        /// Both pickers bind IClient objects, so the display text is set to the client's Name. Any
        /// other value keeps the default text.
        /// </summary>
        private void repositoryItemSearchLookUpEditMandant_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var client = e.Value as IClient;
            if (client == null) return;
            e.DisplayText = client.Name;
        }

        /// <summary>
        /// The welcome-panel picker loads the client inside the running process instead of
        /// restarting. A client with the same name as the current one is ignored.
        /// </summary>
        private void searchLookUpEditMandant_Closed(object sender, ClosedEventArgs e)
        {
            var searchLookUp = sender as SearchLookUpEdit;
            if (searchLookUp?.EditValue is IClient client)
            {
                using (new WaitCursor())
                {
                    if (!IsSameClientSelected(client))
                    {
                        Update();
                        LoadClient(client);
                        panelControlWelcome.Hide();
                    }
                }
            }
        }
        
        private void searchLookUpEditMandant_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var client = e.Value as IClient;
            if (client == null) return;
            e.DisplayText = client.Name;
        }

        /// <summary>
        /// Compares names case-insensitively, so "Alpha" and "ALPHA" count as the same client. With
        /// no current client every selection counts as new.
        /// </summary>
        private bool IsSameClientSelected(IClient client)
        {
            if (_currentClient == null) return false;
            return string.Equals(_currentClient.Name, client.Name, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Resolves the client's server, checks that the catalog exists on it, then copies catalog,
        /// name and server login details into the XML client model that InitClient and the
        /// credentials store use.
        /// </summary>
        private void LoadClient(IClient client)
        {
            var server = _serverService.Get(client.DbServer);
            // A missing database stops here with a message naming the catalog. No windows are
            // closed and no connection is rebuilt.
            if (!_connService.DataBaseExists(server.ConnectionString, client.Catalog, out var error))
            {
                NotificationHandler.ShowError(this,
                    string.Format(
                        Resources
                            .MainForm_LoadClient_Es_konnte_keine_Verbindung_zur_Datenbank___0___hergestellt_werden___1_Bitte_kontaktieren_Sie_Ihren_Administrator
                        , client.Catalog, Environment.NewLine));
                return;
            }

            var clientToSave = new SM2.BIZ.Model.Xml.Client
            {
                Catalog = client.Catalog,
                Name = client.Name,
                DBServer = new SM2.BIZ.Model.Xml.Server
                {
                    Name = server.Name,
                    IntegratedSecurity = server.IntegratedSecurity,
                    DBPassword = server.DBPassword,
                    DBUser = server.DBUser
                }
            };

            try
            {
                InitClient(clientToSave);
            }
            catch (Exception e)
            {
                // Failures inside InitClient are shown to the user instead of propagating, so a
                // broken client load leaves the main form running.
                NotificationHandler.ShowError(this,
                    string.Format(
                        Resources.MainForm_LoadClient_Ein_unerwartetes_Problem_ist_aufgetreten__0_Bitte_kontaktieren_Sie_Ihren_Administrator_1_Fehler__2_, Environment.NewLine, Environment.NewLine, e.Message));
            }
        }

        /// <summary>
        /// Switches the whole session to a new client database, and the order matters. Windows
        /// close and caches clear before the old connection factory is disposed; the new factory
        /// and provider connection must exist before credentials are saved and InitAfterLogin runs
        /// its checks.
        /// </summary>
        private void InitClient(SM2.BIZ.Model.Xml.Client client)
        {
            // alle Fenster zuerst schliessen
            UIHelper.AlleFensterSchliessen();

            //Cache löschen
            LoerCache.DeleteAllCache();
            // The old factory is disposed before Build, so no pooled connection to the previous
            // client survives into the new session.
            SM2.BIZ.Connection.ConnectionFactory.Dispose();

            //neue Connections im Connection-Pool (verwendet im DevExpress XpoDefault.DataLayer)
            SM2.BIZ.Connection.ConnectionFactory.Build(client);
            _connectionProvider.AddConnection(new ConnectionConfig
            {
                Database = Database.MSSql,
                Assemblies = AssemblyProvider.Assemblies,
                ConnectionString = SM2.BIZ.Connection.ConnectionFactory.GetConnectionString()
            });

            // Saving the credentials with the new client lets UseLastClient reopen it in
            // MainForm_Shown on the next start.
            SessionManager.Current.Credentials.Client = client;

            _credentialsService.Save(SessionManager.Current.Credentials);

            // Re-selects the matching entry from the user's list by Name. This sets the ribbon
            // picker and _currentClient; if no name matches, both become null.
            var cli = SessionManager.Current.LoggedInUser.Clients.FirstOrDefault(x => x.Name == client.Name);

            _barEditItemClient.EditValue = cli;
            _currentClient = cli;

            // Runs the after-login gates. Because their work is posted to the UI thread, the
            // navigation shown below may appear before those checks have finished.
            InitAfterLogin();

            MainAccordionControl.Visible = true;
            _barEditItemClient.Visibility = BarItemVisibility.Always;
            panelControlWelcome.Hide();
        }

        #endregion

        /// <summary>
        /// Builds a SQL-login connection string for the master database on the given server, taking
        /// catalog, user and password from the PayrollAdminBIZ master DB configuration.
        /// </summary>
        private SqlConnectionStringBuilder GetMasterDBConnectionString(string serverName)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = PayrollAdminBIZ.API.Config.MasterDB.Database,
                Password = PayrollAdminBIZ.API.Config.MasterDB.PWD,
                UserID = PayrollAdminBIZ.API.Config.MasterDB.Login
            };
        }

        #region RibbonBar

        private void _barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            MdiFormController.Save();
        }

        private void _barButtonItemSaveAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            MdiFormController.SaveAll();
        }

        private void _barButtonItemUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            MdiFormController.Undo();
        }

        private void _barButtonItemOptionen_ItemClick(object sender, ItemClickEventArgs e)
        {
            MdiFormController.Show(MDIPages.MainOptionenForm);
            // The SMTP settings are reloaded and rights reapplied right after Options is shown, so
            // the e-mail entry follows the current SMTP configuration.
            _smtpConfig.Reload();
            ApplyAccessRights();
        }

        private void _barButtonItemLizenz_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var lizenzForm = new XtraFormLizenz())
            {
                lizenzForm.ShowDialog();

                ApplyAccessRights();
            }
        }

        /// <summary>
        /// Starts the separate admin executable from the startup folder. The login context
        /// (culture, user id, server, master connection string) is passed as one serialized
        /// command-line argument.
        /// </summary>
        private void _barButtonItemAdminUI_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ctx = new LoginContext
            {
                CultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture.Name,
                UserID = SessionManager.Current.LoggedInUser.Id,
                Server = SessionManager.Current.Credentials.MasterDatabase,
                ConnectionString = GetMasterDBConnectionString(SessionManager.Current.Credentials.MasterDatabase).ConnectionString
            };

            var arg = _serializer.Serialize(ctx);

            var exePath = Path.Combine(Application.StartupPath, "PayrollAdminUI.exe");

            // Inner double quotes are escaped with backslashes and the whole text is wrapped in
            // quotes, so the XML reaches the admin process as one argument. For example, a="x"
            // becomes "a=\"x\"".
            Process.Start(new ProcessStartInfo
            {
                Arguments = "\"" + arg.Replace("\"", "\\\"") + "\"",
                FileName = exePath,
                UseShellExecute = false
            });
        }

        private void _barButtonItemFormulaCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checks only the non-Standard wage types from Data(true).
            var list = _lohnartDao.Data(true).Where(x => !x.Standard).ToList();
            new FormulaCheckForm().Lohnarten(list).Show(this);
        }

        private void _barButtonItemSeqLL_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!UIHelper.FensterSchliessen(null)) return;

            new SequentialLLCalculationForm().ShowDialog(this);
            // A sequential calculation can change the current payroll run, so the billing date in
            // the status bar is refreshed after the dialog closes.
            RefreshLLStatusBar();
        }

        private void _barButtonItemReportOriginal_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ImportExportReportsDialog1().Show(this);
        }

        private void _barButtonItemDecrypt_ItemClick(object sender, ItemClickEventArgs e)
        {
            new DeEncryptForm().Show(this);
        }

        private void _barButtonItemCloseAllWindows_ItemClick(object sender, ItemClickEventArgs e)
        {
            MdiFormController.GetAllOpenDocuments().ForEach(x => x.Form.Close());
        }

        private void _barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help URL resource is a format string that receives the three-part version, for
            // example "4.2.1".
            var urlOfTarget = string.Format(Resources.HelpOnlineUrl, _assemblyVersion.ToString(3));
            Helper.OpenUri(urlOfTarget);
        }

        private void _barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dlg = new AboutBox())
            {
                dlg.ShowDialog(this);
            }
        }

        private void _barButtonItemImportVorerfassung_ItemClick(object sender, ItemClickEventArgs e)
        {
            var importFrm = new ImportVorerfassung();
            importFrm.ShowDialog();
        }
        
        private void _barButtonItemImportPStamm_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!UIHelper.FensterSchliessen(null)) return;

            var impPersonForm = new ImportPersonForm();
            impPersonForm.ShowDialog();

            // After a personnel import, an open personnel search that is the current page reloads
            // so the imported rows appear.
            if (MdiFormController.Current?.MDIType == MDIPages.PersonalSearchForm)
            {
                MdiFormController.Current.LoadData();
            }
        }

        private void _barButtonItemImportBankenstamm_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new XtraFormBankImport())
            {
                form.ShowDialog();
            }
        }

        private void _barButtonItemImportOrtschaften_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new XtraFormPLZImport())
            {
                form.ShowDialog();
            }
        }

        private void _barButtonItemImportrLohnarten_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new XtraFormLoaImport())
            {
                form.ShowDialog();
            }
        }

        private void _barButtonItemExportPersonalstamm_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new ExportPersonForm())
            {
                form.ShowDialog();
            }
        }

        private void _barButtonItemExportLohnarten_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new XtraFormLoaExport())
            {
                form.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Asks for confirmation unless a restart or the minimum-version failure set the skip flag.
        /// Declining cancels the close; otherwise the session is logged off before the form goes
        /// away.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_restartWithoutAsking)
            {
                if (XtraMessageBox.Show(Resources.Allgemein_Sind_Sie_Sicher, Resources.MainForm_MainForm_FormClosing_Beenden, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            e.Cancel = false;
            LogOff();
        }
        
        /// <summary>
        /// Closes the main form (with its confirmation) and restarts the application, which brings
        /// the user back to login.
        /// </summary>
        private void _barButtonItemLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
            Application.Restart();
        }

        /// <summary>
        /// Saves application settings, stores the user's accordion layout and ends the login
        /// session, in that order.
        /// </summary>
        private void LogOff()
        {
            Properties.Settings.Default.Save();
            _accordionLayoutStoreController.Save();
            _loginService.LogOff();
        }

        private void _barButtonItemUserDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The session user is refreshed only when the profile dialog returns OK.
            if (new UserProfileForm { User = SessionManager.Current.LoggedInUser.User }.ShowDialog(this) == DialogResult.OK)
            {
                SessionManager.Current.LoggedInUser.UpdateUser();
            }
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            CenterWelcomePanel();
        }

        /// <summary>
        /// Centres the welcome panel in the area below the ribbon. For example, with a form of
        /// 1200×800, a ribbon height of 150 and a panel of 600×300, the free area is 1200×650 and
        /// the panel lands at (300, 175 + 150 = 325).
        /// </summary>
        private void CenterWelcomePanel()
        {
            var panelsize = panelControlWelcome.Size;
            var wsize = new Size(Width, Height - ribbonControl1.Height);
            var panelpoint = new Point((wsize.Width - panelsize.Width) / 2, (wsize.Height - panelsize.Height) / 2 + ribbonControl1.Height);
            panelControlWelcome.Location = panelpoint;

            panelControlWelcome.Update();
        }

        private void UpdateWilkommenTitle()
        {
            DateTime now = DateTime.Now;

            // Hours 0–12 give the morning greeting, so 12:59 still counts as morning. Hours 13–19
            // give the day greeting and 20–23 the evening one. The title is set once in InitUI,
            // not refreshed over time.
            if (now.Hour <= 12)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Morgen;
            }
            else if (now.Hour <= 19)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Tag;
            }
            else
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Abend;
            }
        }

        public void RefreshLL()
        {
            RefreshLLStatusBar();
        }

        /// <summary>
        /// F1 opens help and F2–F12 open fixed pages by calling the matching click handlers with
        /// null arguments. The key is then still passed to the base class, so other handlers also
        /// see it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F1))
            {
                _barButtonItemHelp_ItemClick(null, null);
            }
            else if (keyData == (Keys.F2))
            {
                accordionControlElementLLPlanung_Click(null, null);
            }
            else if (keyData == (Keys.F3))
            {
                accordionControlElementFirma_Click(null, null);
            }
            else if (keyData == (Keys.F4))
            {
                accordionControlElementLohnerstellung_Click(null, null);
            }
            else if (keyData == (Keys.F5))
            {
                accordionControlElement1Personal_Click(null, null);
            }
            else if (keyData == (Keys.F6))
            {
                accordionControlElementLohnarten_Click(null, null);
            }
            else if (keyData == (Keys.F7))
            {
                accordionControlElementVorerfassung_Click(null, null);
            }
            else if (keyData == (Keys.F8))
            {
                accordionControlElementMandantenBasisTabelle_Click(null, null);
            }
            else if (keyData == (Keys.F9))
            {
                accordionControlElementZahlungsmanager_Click(null, null);
            }
            else if (keyData == (Keys.F10))
            {
                accordionControlElementReWe_Click(null, null);
            }
            else if (keyData == (Keys.F11))
            {
                accordionControlElementELM_Click(null, null);
            }
            else if (keyData == (Keys.F12))
            {
                accordionControlElementAuswertungen_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void _resetViewsMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes every stored layout of the logged-in user through a UIAction, so the
            // confirmation and error handling come from UIAction.
            new UIAction(FormUtils.MainForm, Resources.Löschen, args =>
            {
                //komplettes Layout löschen
                new LayoutStorageService(SessionManager.Current.LoggedInUser.Loginname).DeleteAll();
            }).Execute();
        }

        private void _saveViewMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save and delete of view layouts act on the active MDI child only when it supports
            // persisted layouts. Delete also falls back to the current control of an MDI item.
            if (ActiveMdiChild is PersistedForm persistedForm)
            {
                persistedForm.Save();
            }
        }

        private void _delViewMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ActiveMdiChild is PersistedForm persistedForm)
            {
                persistedForm.Delete();
                return;
            }

            var mdiForm = ActiveMdiChild as IMdiFormItem;

            if (mdiForm?.CurrentControl is PersistedUserControl currentControl)
            {
                currentControl.Delete();
            }
        }

        /// <summary>
        /// Backs up the current client database to a .bak file the user chooses. The dialog starts
        /// in the configured backup folder or, when that setting is empty, on the desktop.
        /// </summary>
        private void barButtonItemBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            var optsBaseConfig = new BIZ.Model.OptionConfigModel(_optionen.DataStru(),
                new BIZ.Model.ConfigurationModel
                {
                    Configuration = _configDao.GetModels(null)
                });

            // Reads the backup path from the client configuration by the payroll-run options key.
            var entry = optsBaseConfig.Configuration.Configuration.First(x => x.Key == OptionenLohnlaufForm.LL_Backup_Path_Key).Value;
           
            using (var sfd = new XtraSaveFileDialog
            {
                Filter = "bak files(*.bak) | *.bak",
                RestoreDirectory = true,
                InitialDirectory = entry.IsNotNullOrEmpty() ? entry : Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                FileName = SessionManager.Current.Credentials.Client.Name.Replace('.', '_')
            })
            {
                // Cancelling the file dialog ends the action before any backup starts; the file
                // name defaults to the client name with dots replaced by underscores, for example
                // "X.Y" becomes "X_Y".
                if (sfd.ShowDialog() != DialogResult.OK) return;
                try
                {
                    using (new WaitCursor())
                    {
                        _dbBackupService.DoBackup(sfd.FileName);
                    }
                    NotificationHandler.ShowInfo(FormUtils.MainForm, Resources.MainForm_barButtonItemBackup_ItemClick_Datensicherung_wurde_erfolgreich_erstellt);
                }
                catch (Exception exception)
                {
                    NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.MainForm_barButtonItemBackup_ItemClick_Fehler_bei_Datensicherung___0__1_, Environment.NewLine, exception.Message));
                }
            }
        }

        /// <summary>
        /// Sysadmin-only action. After a confirmation prompt it runs one client migration step from
        /// the Suites.Client.Impl namespace inside a single separate unit of work, and any error is
        /// shown to the user.
        /// </summary>
        private void _barButtonItemLCHistRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.MainForm_barButtonItemLCHistAktualisieren_ItemClick_Lohncode_History_aktualisieren, args =>
            {
                BizHelper.ExecuteInOneSeparateTransaction(
                    uow =>
                {
                    new SM2.BIZ.Migration.Suites.Client.Impl.LcHistoryMappingFix1365().Execute(uow);

                }, ex =>
                {
                        NotificationHandler.ShowError(FormUtils.MainForm,
                            ex.Message);
                }, false);
            }).ConfirmAction(string.Format(Resources.MainForm_barButtonItemLCHistAktualisieren_ItemClick_, Environment.NewLine))
                .Execute();
        }

        /// <summary>
        /// A document torn out of the tabs becomes a floating window. Its fluent form control is
        /// shown and the border made sizable so the window can be moved and resized.
        /// </summary>
        private void tabbedView1_BeginFloating(object sender, DocumentCancelEventArgs e)
        {
            if (MdiFormController.Current?.FluentFormControl != null)
            {
                MdiFormController.Current.FluentFormControl.Visible = true;
                MdiFormController.Current.Form.FormBorderStyle = FormBorderStyle.Sizable;
            }
        }

        /// <summary>
        /// On re-docking, the document returns to a borderless tab and its fluent form control is
        /// hidden again.
        /// </summary>
        private void tabbedView1_EndDocking(object sender, DocumentEventArgs e)
        {
            if (MdiFormController.Current?.FluentFormControl != null)
            {
                MdiFormController.Current.FluentFormControl.Visible = false;
                MdiFormController.Current.Form.FormBorderStyle = FormBorderStyle.None;
            }
        }

        /// <summary>
        /// Called by MdiFormController whenever a page is activated. The three view-layout buttons
        /// appear only when the page or control has persisted child controls to reset, save or
        /// delete.
        /// </summary>
        public void FormActivated(object instance)
        {
            var hasPersistedChildren = (instance is PersistedForm pf && pf.HasPersistedControls()) ||
                                       (instance is PersistedUserControl pc && pc.HasPersistedControls());

            _resetViewsMenuItem.Visibility = hasPersistedChildren ? BarItemVisibility.Always : BarItemVisibility.Never;
            _saveViewMenuItem.Visibility = hasPersistedChildren ? BarItemVisibility.Always : BarItemVisibility.Never;
            _delViewMenuItem.Visibility = hasPersistedChildren ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Keys for the page factories registered in RegisterMdiForms. The report keys all build
        /// the same report search form, which receives the key to choose its report set.
        /// </summary>
        public enum MDIPages
        {
            PersonalSearchForm,
            MainPersonalForm,
            MainLohnerstellungForm,
            LohnartenSearchForm,
            MainLohnartenForm,
            XtraFormMandantenBasisTabelle,
            XtraFormRWKontierung,
            XtraFormELM,
            MainFirmaForm,

            ReportSearchForm,
            ReportSearchFormFirma,
            ReportSearchFormPersonal,
            ReportSearchFormLohnartenstamm,
            ReportSearchFormLohnerstellung,
            ReportSearchFormRW,
            ReportSearchFormJahresauswertung,

            Jahresabschluss,
            VorerfassungTabelle,
            MainOptionenForm,
            MainHilfstabellenForm,
            MainGlobalAction,
            MainLohnlaufPlanungForm
        }
    }
}
