/*
 * Connects the main window to a client database, runs the post-login checks and setup, shows menu
 * and navigation items according to the user's rights, and routes menu and accordion clicks to
 * pages and dialogs. The client path runs LoadClient, then InitClient, then InitAfterLogin, then
 * DoWorkAfterLogin. LoadClient checks that the database exists and builds the client model.
 * InitClient rebuilds the connections and resolves the session client. DoWorkAfterLogin moves to
 * the UI thread and runs the migration, version and license gates in order before it opens the
 * home page. State shared across these steps includes _currentClient, _restartWithoutAsking,
 * _licenseCache and SessionManager.Current. Most click handlers only pass a page enum to
 * MainFormPageController.Show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using Commons.Exceptions;
using Commons.Model;
using CommonsUI;
using CommonsUI.Tooltip;
using CommonsUI.UIModel;
using CommonsUI.API;
using CommonsUI.Service;
using DevExpress.XtraBars.Docking2010.Views;
using SM2.Dialogs;
using SM2.Forms.ImpExport;
using SM2.Forms.SeqLLCalculation;
using PayrollAdminUI.Forms.User;
using static SM2.Preconditions;
using Payroll.Database.Migration;
using Payroll.LicenseService;
using Payroll.LicenseService.Enums;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.BIZ.Service;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using static SM2.BIZ.Mitarbeiter;
using SM2.BIZ.Model.Xml;
using SM2.BIZ.Service;
using SM2.BIZ.Types;
using SM2.Forms.Firma;
using static SM2.Forms.Main.MainFormPageController;
using SM2.Forms.Optionen;
using SM2.Forms.Reports;
using SM2.Forms.SalaryCycleFix;
using SM2.Forms.SalaryCycleFix.Model;
using SM2.Properties;
using Client = SM2.BIZ.Model.Xml.Client;

namespace SM2.Forms.Main;

internal partial class MainForm : XtraForm
{
    #region Restart

    /// <summary>
    /// Starts a new instance of the executable and ends this one. The new instance gets the
    /// original command-line arguments followed by the session's login, clear password, master
    /// database, the chosen client's catalog, the language, the save-password flag and the skin.
    /// The running application is exited through the non-public Application.ExitInternal, found by
    /// reflection, before the new process is started.
    /// </summary>
    private void Restart(IClient client)
    {
        // This flag is set before anything else. barButtonItemClientChange_ItemClick reads it
        // after the client-change dialog returns, and closes the form when a restart has happened.
        _restartWithoutAsking = true;

        Logger.Info("Mandant changed, restarting..");
        ProcessStartInfo startInfo = Process.GetCurrentProcess().StartInfo;

        // GetCommandLineArgs puts the executable path first, so Skip(1) leaves only the original
        // arguments. The session values are then appended after them, each as "--Name value".
        List<string> args = Environment.GetCommandLineArgs().Skip(1).ToList();
        args.Add($"--Login {SessionManager.Current.Credentials.PayrollLogin}");
        args.Add($"--Pwd {SessionManager.Current.Credentials.PwdClear}");
        args.Add($"--MasterDB {SessionManager.Current.Credentials.MasterDatabase}");
        args.Add($"--Client {client.Catalog}");
        // The language is passed as the enum's integer value, not as its name.
        args.Add($"--Language {(int)SessionManager.Current.LoggedInUser.Language}");
        args.Add($"--SavePwd {SessionManager.Current.Credentials.SavePassword}");
        args.Add($"--Skin {SessionManager.Current.Credentials.SkinColor}");

        // The arguments are joined with single spaces, for example "--Client X --Language 1", and
        // become the single Arguments string.
        string arguments = string.Join(" ", args);

        startInfo.Arguments = arguments;
        startInfo.UseShellExecute = false;
        startInfo.FileName = Application.ExecutablePath;

        // If no static non-public method by this name exists, GetMethod returns null and the
        // null-conditional skips the call. The new process is then still started, and the form is
        // closed afterwards by the client-change handler.
        typeof(Application).GetMethod("ExitInternal", BindingFlags.Static | BindingFlags.NonPublic)
            ?.Invoke(null, null);
        Process.Start(startInfo);
    }

    #endregion

    #region Client

    /// <summary>
    /// Returns true when the client's database exists on its server and InitClient completes.
    /// Otherwise it shows an error and returns false. The text of a ManagedException is shown as it
    /// is. Any other exception is placed in the generic resource text, with its inner message
    /// appended.
    /// </summary>
    private bool LoadClient(IClient client)
    {
        // The server record supplies the connection string for the existence check and the
        // credentials that are copied into the model.
        IDbServer? server = _serverService.Get(client.DbServer);

        // The error text reported by the check is inserted into the message after a line break,
        // after the catalog name.
        if (!_connService.DataBaseExists(server.ConnectionString, client.Catalog, out string errorMsg))
        {
            NotificationHandler.ShowError(this, string.Format(Resources.MainForm_LoadClient_Es_konnte_keine_Verbindung_zur_Datenbank___0___hergestellt_werden___1_Bitte_kontaktieren_Sie_Ihren_Administrator, client.Catalog, Environment.NewLine, errorMsg));
            return false;
        }

        // Only catalog, name and the server's name, security mode, user and password are copied.
        // InitClient and ConnectionFactory.Build work from this model.
        Client clientModel = new()
        {
            Catalog = client.Catalog,
            Name = client.Name,
            DBServer = new()
            {
                Name = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                DBPassword = server.DBPassword,
                DBUser = server.DBUser
            }
        };

        try
        {
            Logger.Debug($"Loading client: {clientModel}");
            InitClient(clientModel);
            return true;
        }
        catch (ManagedException ex)
        {
            NotificationHandler.ShowError(this, ex.Message);
            return false;
        }
        catch (Exception ex)
        {
            // Format arguments {0} and {1} are line breaks and {2} is the message plus the inner
            // message. When there is no inner exception, the null becomes empty text, so only a
            // trailing line break follows the message.
            NotificationHandler.ShowError(this, string.Format(Resources.MainForm_LoadClient_Ein_unerwartetes_Problem_ist_aufgetreten__0_Bitte_kontaktieren_Sie_Ihren_Administrator_1_Fehler__2_,
                Environment.NewLine,
                Environment.NewLine,
                ex.Message + Environment.NewLine + ex.InnerException?.Message));
            return false;
        }
    }

    /// <summary>
    /// The order of steps matters. The cache is cleared and the old factory disposed before the
    /// factory is built for the new client, and only then is its connection string registered with
    /// both connection providers. The credentials are then saved, and the logged-in user's IClient
    /// that matches is resolved. When no match exists, a ManagedException is thrown, which
    /// LoadClient shows. A deactivated client switches the user to the read-only role before
    /// InitAfterLogin applies rights. Only after all of this are the welcome panel hidden and the
    /// accordion shown.
    /// </summary>
    private void InitClient(Client client)
    {
        Logger.Debug("Initializing client: " + client.Catalog + "@" + client.DBServer.Name);

        // The cache is emptied before the connection factory is rebuilt, so entries read through
        // the previous client's connection are not reused.
        LoerCache.DeleteAllCache();
        ConnectionFactory.Dispose();
        ConnectionFactory.Build(client);

        Logger.Debug("Adding connection");
        // The main provider gets a SQL Server connection with the assemblies from
        // AssemblyProvider. The document provider below gets the same connection string.
        _connectionProvider.AddConnection(new()
        {
            Database = Database.SqlServer,
            Assemblies = AssemblyProvider.Assemblies,
            ConnectionString = ConnectionFactory.GetConnectionString()
        });
        // The document pages (001) keep connections of their own: the client database holds the documents.
        DocumentService.BIZ.DocumentServiceProvider.GetConnectionProvider().AddConnection(new()
        {
            Database = Database.Main,
            ConnectionString = ConnectionFactory.GetConnectionString()
        });
        // the logged-in user, whom the documents record as their author
        DocumentService.BIZ.DocumentServiceProvider.GetConnectionProvider().CurrentUser = SessionManager.Current.LoggedInUser.User;

        Logger.Debug($"SessionManager.Current.Credentials:{SessionManager.Current.Credentials}");
        // Credentials.Client is set before the save, so the stored credentials name the loaded
        // client. DoWorkAfterLogin and LicenseCheck later read the catalog from here.
        SessionManager.Current.Credentials.Client = client;

        try
        {
            // A failed save is only logged, and loading the client continues.
            _credentialsService.Save(SessionManager.Current.Credentials, client);
        }
        catch (Exception e)
        {
            Logger.Error("Error saving credentials: " + e.Message + e.InnerException?.Message);
        }

        Logger.Debug(SessionManager.Current.LoggedInUser.Clients.IsNotNullOrEmpty()
            ? "SessionManager.Current.LoggedInUser.clients:" + string.Join(Environment.NewLine, SessionManager.Current.LoggedInUser.Clients.Select(x => x.Catalog))
            : "SessionManager.Current.LoggedInUser.clients: empty");

        // The server is looked up again by name to get its Id, because IClient entries identify
        // their server by Id while the model carries only the name.
        IDbServer? server = _serverService.Get(client.DBServer.Name);
        // Name and server Id must both match. Two clients with the same name on different servers
        // therefore resolve to different entries.
        IClient actualClient = SessionManager.Current.LoggedInUser.Clients!.FirstOrDefault(x => x.Name == client?.Name && x.DbServer == server?.Id);

        if (actualClient is null)
        {
            throw new ManagedException(Resources.MainForm_InitClient_Der_ausgewählte_Mandant_konnte_nicht_geladen_werden__Bitte_starten_Sie_die_Anwendung_erneut_);
        }
        else
        {
            _currentClient = actualClient;
        }

        // For a deactivated client, the session user's role and permissions are replaced by those
        // of the read-only role. This happens before InitAfterLogin, so ApplyAccessRights already
        // sees the reduced rights.
        if (_currentClient.Deactivated)
        {
            IRole? role = _roleService.Get(RoleType.Readonly);
            SessionManager.Current.LoggedInUser.Override(role, _permissionService.Get(role));
        }

        Logger.Debug("ToSelect:" + actualClient.Catalog);

        InitAfterLogin();

        panelControlWelcome.Hide();

        MainAccordionControl.Show();
    }

    #endregion

    #region InitAfterLogin

    /// <summary>
    /// Builds a SQL login connection string to the master database on the given server, from the
    /// MasterDB catalog, login and password. StartAdminUI passes it on.
    /// </summary>
    private SqlConnectionStringBuilder GetMasterDBConnectionString(string serverName)
    {
        return new()
        {
            DataSource = serverName,
            InitialCatalog = MasterDB.Database,
            Password = MasterDB.PWD,
            UserID = MasterDB.Login
        };
    }

    /// <summary>
    /// Applies the skin saved with the credentials when FormUtils recognizes it. It then creates
    /// the SMTP configuration from the config DAO and shows the three debug menu items only in
    /// debug mode. Last, it hands the remaining work to DoWorkAfterLogin.
    /// </summary>
    private void InitAfterLogin()
    {
        Logger.Debug("InitAfterLogin");
        SkinSvgPalette? skinType = FormUtils.GetSkinType(SessionManager.Current.Credentials.SkinColor);
        if (skinType is not null)
        {
            UserLookAndFeel.Default.SetSkinStyle(skinType);
        }

        Logger.Debug("SMTPConfig");
        _smtpConfig = new SM2.BIZ.Mail.SMTPConfig(_configDao);

        // When the parameter is missing, TryGetValue leaves null, and Convert.ToBoolean on a null
        // object returns false, so the debug items stay hidden. A value of "true" or true shows
        // them.
        AppContext.Parameters.TryGetValue("DebugModeOn", out object debugModeOnObj);
        bool debugModeOn = Convert.ToBoolean(debugModeOnObj);
        barButtonItemExtrasStdReports.Visibility = debugModeOn ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItemDeEncrypt.Visibility = debugModeOn ? BarItemVisibility.Always : BarItemVisibility.Never;
        barButtonItemExtrasSeqLL.Visibility = debugModeOn ? BarItemVisibility.Always : BarItemVisibility.Never;

        try
        {
            // The task runs DoWorkAfterLogin on a pool thread. There InvokeRequired is true, so
            // the method only posts itself to the UI thread with BeginInvoke and returns, and Wait
            // ends soon after. The real work runs later, when the message loop handles the post,
            // outside this try. The catch therefore covers only starting and posting.
            Logger.Debug("DoWorkAfterLogin");
            using Task t = Task.Factory.StartNew(DoWorkAfterLogin);
            t.Wait();
        }
        catch (Exception e)
        {
            NotificationHandler.ShowError(this, string.Format(Resources.MainForm_InitAfterLogin_Fehler_beim_Initialisieren__0_, e.Message));
        }
    }

    private delegate void DoWorkAfterLoginDelegate();
    /// <summary>
    /// Runs the gates in order: minimum database version, migration check, application version,
    /// license. Every failing gate returns, and all except the migration check also close the form.
    /// The after-login initializer follows, and a failure there ends the process. Then come the
    /// payroll date reset, title, status bar, toolbar state, access rights, the finance-interface
    /// check and the home page, and finally the asynchronous license check and the
    /// address-migration dialog.
    /// </summary>
    private void DoWorkAfterLogin()
    {
        // must recall this function because of the thread invoking
        if (InvokeRequired)
        {
            // BeginInvoke queues the call on the UI thread and does not wait for it. The return
            // keeps the body from also running on the pool thread.
            BeginInvoke(new DoWorkAfterLoginDelegate(DoWorkAfterLogin));
            return;
        }

        #region Upgrade obbenix params step by step

        Logger.Info("Starting version upgrade..");
        MigrationService migrationService = new();
        // The migration service is initialized with the master database and a list that holds only
        // the current client.
        migrationService.Initialize(SessionManager.Current.Credentials.MasterDatabase, SessionManager.Current.Credentials.Client.AsList());

        // When the call returns false, its out message is shown as an error. _restartWithoutAsking
        // is set before Close, and nothing further runs.
        if (!migrationService.DoesNotMeetMinDBVersionRequiremets(SessionManager.Current.Credentials.Client, out string minDbVersionRequirementErrMessage))
        {
            XtraMessageBox.Show(minDbVersionRequirementErrMessage, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            _restartWithoutAsking = true;
            Close();
            return;
        }

        // CheckMigration shows its own errors. On failure this method returns with the form still
        // open, unlike the checks that follow.
        if (!CheckMigration(migrationService))
        {
            return;
        }

        if (!AppCompatibilityCheck())
        {
            Close();
            return;
        }

        if (!LicenseCheck())
        {
            Close();
            return;
        }

        try
        {
            // Any exception from the initializer is logged as fatal and shown, and then the whole
            // process exits with code 0 instead of only closing the form.
            var afterLoginInitializer = new AfterLoginIitializer(this, migrationService);
            afterLoginInitializer.Process();
        }
        catch (Exception e)
        {
            Logger.Fatal(e, e.Message);
            XtraMessageBox.Show(e.Message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(0);
        }

        // The billing date is reset after the initializer has run, and the resulting value is
        // logged as yyyy-MM-dd.
        Lohnlauf.ResetAbrechnungsDatum();
        System.DateTime abrDate = Lohnlauf.Abrechnungsdatum;
        Logger.Info($"Lohnlauf-Abrechnungsdatum set to {abrDate:yyyy-MM-dd}");

        #endregion

        // set title (client name)
        RefreshTitle();

        // refresh the toolbar text
        RefreshStatusBar();

        // refresh buttons
        EnableDisableMenuToolBarAccordion(true);

        #region Access Rights

        ApplyAccessRights();

        #endregion

        CheckFibuConnection();

        Logger.Info("Opening Home page");
        // The home page is opened and made the controller's current page, which later handlers
        // such as the salary-cycle fix read.
        IMdiFormItem homeForm = MainFormPageController.Show(MainFormPageController.MDIPages.HomeForm);
        MainFormPageController.Current = homeForm;

        // This asynchronous check is started without being awaited, in addition to the blocking
        // LicenseCheck above.
        _checkLicenseController.CheckLicenseAsync();
        ShowStructuredAddressesMigrationDialog();
    }

    /// <summary>
    /// Reads the stored license and the check result for the current client's catalog. Valid passes
    /// silently. ValidAlmostExpired passes after a warning. Invalid, Error and NotRegistered fail
    /// after an error message. Any other status fails without a message. The license is cached only
    /// for the two passing statuses.
    /// </summary>
    private bool LicenseCheck()
    {
        (ICompany? savedLicense, CheckLicenseResult checkLicenseResult) =
            _licenseService.GetLicense(SessionManager.Current.Credentials.Client.Catalog);

        Logger.Info($"License status: {checkLicenseResult.Status}");
        var checkPassed = false;
        // The cache is cleared first, so a failed check leaves no license from an earlier client
        // behind.
        _licenseCache.License = null;

        switch (checkLicenseResult.Status)
        {
            case LicenseStatus.Valid:
                checkPassed = true;
                _licenseCache.License = savedLicense;
                break;
            case LicenseStatus.ValidAlmostExpired:
                // The result's Error text is a format string. ValidUntil fills its {0}, for
                // example the expiry date in a text such as "License valid until {0}".
                XtraMessageBox.Show(
                    string.Format(checkLicenseResult.Error, checkLicenseResult.ValidUntil),
                    CommonsUI.Properties.Resources.Preconditions_Lizenz, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                _licenseCache.License = savedLicense;
                checkPassed = true;
                break;
            case LicenseStatus.Invalid:
            case LicenseStatus.Error:
            case LicenseStatus.NotRegistered:
                XtraMessageBox.Show(
                    string.Format(checkLicenseResult.Error, checkLicenseResult.ValidUntil),
                    CommonsUI.Properties.Resources.Preconditions_Lizenz, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                break;
        }

        return checkPassed;
    }

    #endregion

    #region CheckFibuConnection

    /// <summary>
    /// Each call creates a new worker, so clicking the status bar item repeats the check without
    /// reusing a finished worker.
    /// </summary>
    private void CheckFibuConnection()
    {
        BackgroundWorker bw = GetFAInterfaceCheckerWorker();
        bw.RunWorkerAsync();
    }

    /// <summary>
    /// Public entry point through which other code can set the finance status item directly with a
    /// status and message.
    /// </summary>
    public void UpdateFibuStatus(FibuStatus status, string message) =>
        ShowOnStatusBar(status, message);

    /// <summary>
    /// DoWork runs the check, and with it the GUID migration, on a pool thread. RunWorkerCompleted
    /// casts e.Result to the (status, message) tuple and updates the status bar. When the worker is
    /// started from the UI thread, as CheckFibuConnection is, that update runs on the UI thread.
    /// </summary>
    BackgroundWorker GetFAInterfaceCheckerWorker()
    {
        BackgroundWorker worker = new();
        worker.DoWork += (o, e) =>
        {
            Logger.Info("Checking if Fibu Schnittstelle is available...");
            e.Result = _fibuSchnittstelleChecker.CheckFibuSchnittstelleAndDoGuidMigration();
        };

        worker.RunWorkerCompleted += (o, e) =>
        {
            (FibuStatus status, string message) = ((FibuStatus, string))e.Result!;
            ShowOnStatusBar(status, message);
        };
        return worker;
    }

    /// <summary>
    /// Maps each status to the item's visibility, icon and tooltip. The two active statuses show a
    /// fixed resource text, and the two warning statuses show the given message. Every visible
    /// status adds a line "PelvaTorID@ObbenixIP" from the options. The tooltip is built with 200
    /// for the active statuses and 400 for the warning ones. An unlisted status throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private void ShowOnStatusBar(FibuStatus status, string message)
    {
        // The options are read on every call, Hide included, so the tooltip shows the values
        // current at that moment.
        sal_optionen optionen = SM2.BIZ.Optionen.Data();
        switch (status)
        {
            case FibuStatus.Hide:
                statusbarFibu.Visibility = BarItemVisibility.Never;
                break;
            case FibuStatus.ActiveCOM:
                statusbarFibu.Visibility = BarItemVisibility.Always;
                statusbarFibu.ImageOptions.SvgImage = Resources.Completed;
                statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip(Resources.MainForm_CheckFibuConnection_COM_Schnittstelle_aktiv + Environment.NewLine +
                                                                        $"{optionen.PelvaTorID}@{optionen.ObbenixIP}", 200);
                break;
            case FibuStatus.ActiveREST:
                statusbarFibu.Visibility = BarItemVisibility.Always;
                statusbarFibu.ImageOptions.SvgImage = Resources.Completed;
                statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip(Resources.MainForm_CheckFibuConnection_REST_Schnittstelle_aktiv + Environment.NewLine +
                                                                        $"{optionen.PelvaTorID}@{optionen.ObbenixIP}", 200);
                break;
            case FibuStatus.ColumnNotFound:
                statusbarFibu.Visibility = BarItemVisibility.Always;
                statusbarFibu.ImageOptions.SvgImage = Resources.Warning;
                statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip(message + Environment.NewLine +
                                                                        $"{optionen.PelvaTorID}@{optionen.ObbenixIP}", 400);
                break;
            case FibuStatus.ProcessError:
                statusbarFibu.Visibility = BarItemVisibility.Always;
                statusbarFibu.ImageOptions.SvgImage = Resources.Warning;
                statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip(message + Environment.NewLine +
                                                                        $"{optionen.PelvaTorID}@{optionen.ObbenixIP}", 400);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    #endregion

    #region RefreshTitle

    /// <summary>
    /// Appends to whatever Text already holds, for example "SM2" becomes "SM2 - Client A". Each
    /// further call appends another " - name".
    /// </summary>
    private void RefreshTitle()
    {
        if (_currentClient is not null)
        {
            Text += " - " + _currentClient.Name;
        }
    }

    #endregion

    /// <summary>
    /// Compares the application version stored in the database with this assembly's version. On a
    /// mismatch, HandleError is called, the result is logged, and false is returned so the caller
    /// closes the form.
    /// </summary>
    private bool AppCompatibilityCheck()
    {
        ApplicationVersionCheck appCompatibilityCheck = new(_versionDao.ApplicationVersion, _assemblyVersion);

        if (!appCompatibilityCheck.Check())
        {
            appCompatibilityCheck.HandleError();
            Logger.Info("Application version incompatible with database version, exiting");
            return false;
        }

        Logger.Info("Application version compatible with database version");
        return true;
    }

    /// <summary>
    /// All migration errors are joined with line breaks into one text, which is logged and shown in
    /// a single box.
    /// </summary>
    private bool CheckMigration(MigrationService migrationService)
    {
        if (!migrationService.Check())
        {
            string errors = string.Join(Environment.NewLine, migrationService.Errors);
            Logger.Error("Migration failed: " + errors);
            XtraMessageBox.Show(errors, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        return true;
    }

    #region Access Rights

    /// <summary>
    /// Applies rights to the navigation accordion first and then to the menu bar, both from the
    /// current session user.
    /// </summary>
    internal List<IErrorLog> ApplyAccessRights()
    {
        ISessionUser user = SessionManager.Current.LoggedInUser;

        NavBarAccessRights(user);
        MenuBarAccessRights(user);

        return null;
    }

    /// <summary>
    /// Each accordion element's visibility follows user.Viewable for its permission. The year-end
    /// element additionally needs the config flag. The saved accordion layout is restored only
    /// after all visibilities are set, and then the control is updated.
    /// </summary>
    private void NavBarAccessRights(ISessionUser user)
    {
        accordionControlElementEmployee.Visible = user.Viewable(StandardPermissions.Personalien);
        accordionControlElementCompany.Visible = user.Viewable(StandardPermissions.Firmenstamm);
        accordionControlElementSalaryRules.Visible = user.Viewable(StandardPermissions.Lohnarten);
        accordionControlElementSalaryCycle.Visible = user.Viewable(StandardPermissions.Lohnlaufplanung);
        accordionControlElementInsurances.Visible = user.Viewable(StandardPermissions.Mandanten_Basistabellen);
        accordionControlElementGlobalMutations.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien);

        accordionControlElementFA.Visible = user.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
        accordionControlElementSalaryCycleEndProcess.Visible = user.Viewable(StandardPermissions.Lohnberechnung);
        accordionControlElementPrerecordedData.Visible = user.Viewable(StandardPermissions.Vorerfassungs_Tabelle);

        accordionControlElementSalarySheetPublish.Visible = user.Viewable(StandardPermissions.E_Mail_Versand);
        accordionControlElementSalaryCertificatePublish.Visible = user.Viewable(StandardPermissions.E_Mail_Versand);

        accordionControlElementCalculation.Visible = user.Viewable(StandardPermissions.Lohnberechnung);
        accordionControlElementPayments.Visible = user.Viewable(StandardPermissions.Auszahlungs_Manager);
        accordionControlElementAccounting.Visible = user.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
        accordionControlElementPayments.Visible = user.Viewable(StandardPermissions.Auszahlungs_Manager);
        accordionControlElementESD.Visible = user.Viewable(StandardPermissions.ELM);

        accordionControlElementFA.Visible = user.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
        user.Viewable(StandardPermissions.Lohnlauf_fixieren___Daten__global__löschen);
        accordionControlElementDataDelete.Visible = user.Viewable(StandardPermissions.Lohnlauf_fixieren___Daten__global__löschen);

        // Both the permission and the configured flag must hold, so a user who has the right still
        // does not see the element while the flag is off.
        accordionControlElementEndOfYearProcessing.Visible =
            SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.SpeziallohnlaufJahresabschluss) &&
            IsJahresabschlussVisible();
        accordionControlElementReports.Visible = user.Viewable(StandardPermissions.Reports__Ansicht_);

        _accordionLayoutStoreController.Restore();

        MainAccordionControl.Update();
    }

    /// <summary>
    /// Import, export and options items follow their permissions. The administration item follows
    /// ShowAdminUI, and label editing is shown to system admins and admins.
    /// </summary>
    private void MenuBarAccessRights(ISessionUser user)
    {
        ApplyAccessRightsToMenu(user, barButtonItemImportPrerecordedData, StandardPermissions.Import_Vorerfassungen);
        ApplyAccessRightsToMenu(user, barButtonItemImportEmployeeData, StandardPermissions.Import_Personalstamm);
        ApplyAccessRightsToMenu(user, barButtonItemImportBankData, StandardPermissions.Import_Bankenstamm);
        ApplyAccessRightsToMenu(user, barButtonItemImportMunicipalities, StandardPermissions.Import_Ortschaften);
        ApplyAccessRightsToMenu(user, barButtonItemImportSalaryRules, StandardPermissions.Import_Lohnarten);
        ApplyAccessRightsToMenu(user, barButtonItemExportSalaryRules, StandardPermissions.Export_Lohnarten);
        ApplyAccessRightsToMenu(user, barButtonItemExportEmployeeData, StandardPermissions.Export_Personalstamm);
        ApplyAccessRightsToMenu(user, barButtonItemExtrasOptions, StandardPermissions.Extras_Optionen);

        barButtonItemExtrasAdministration.Visibility = SessionManager.Current.LoggedInUser.ShowAdminUI
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;

        barButtonItemEditLabels.Visibility =
            SessionManager.Current.LoggedInUser.IsSysAdmin || SessionManager.Current.LoggedInUser.IsAdmin
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
    }

    /// <summary>
    /// True only when the config entry exists, is not empty, and converts to true. For example
    /// "True" gives true, while a missing entry gives false.
    /// </summary>
    private bool IsJahresabschlussVisible()
    {
        string? jahresabschlussVisibleValue = _configDao.GetModel(ConfigKeys.KeyJahresabschlussVisibleKey)?.Value;
        return jahresabschlussVisibleValue.IsNotNullOrEmpty() &&
               Convert.ToBoolean(jahresabschlussVisibleValue);
    }

    /// <summary>
    /// Shows the item only when the user may view the permission and condition is true. condition
    /// defaults to true, and every call here uses the default.
    /// </summary>
    private static void ApplyAccessRightsToMenu(ISessionUser user, BarItem item, PermissionDefinition permission,
        bool condition = true)
    {
        item.Visibility =
            user.Viewable(permission) && condition ? BarItemVisibility.Always : BarItemVisibility.Never;
    }

    #endregion

    #region Page Controller Handlers

    private void accordionControlElementPrerecordedData_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.VorerfassungTabelle);
    }

    /// <summary>
    /// An open year-end page is closed, after confirmation, before the calculation page opens. When
    /// the user cancels, both pages stay as they were and nothing opens.
    /// </summary>
    private void accordionControlElementCalculation_Click(object sender, EventArgs e)
    {
        IMdiFormItem? jahresabschluss =
            MainFormPageController.GetAllOpenDocuments().FirstOrDefault(x =>
                x.MDIType == MainFormPageController.MDIPages.Jahresabschluss);
        if (jahresabschluss is not null)
        {
            if (XtraMessageBox.Show(Resources.MainForm_ShowBerechnung_Jahresabschluss_Lohnlauf_wird_geschlossen__weiterfahren_, string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                DialogResult.Cancel)
            {
                return;
            }

            jahresabschluss.Form.Close();
        }

        MainFormPageController.Show(MainFormPageController.MDIPages.MainLohnerstellungForm);
    }

    private void accordionControlElementAccounting_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ReWeKontieren);
    }

    private void accordionControlElementPayments_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.PaymentForm);
    }

    private void accordionControlElementFA_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.XtraFormRWKontierung);
    }

    /// <summary>
    /// The fix dialog opens modally only when CloseAll reports that every page was closed.
    /// Afterwards the controller's current page is activated again with AppContext.
    /// </summary>
    private void accordionControlElementSalaryCycleEndProcess_Click(object sender, EventArgs e)
    {
        // if everything was closed, we don't need to show the other MDI pages again
        if (MainFormPageController.CloseAll())
        {
            new SalaryCycleFixForm().ShowDialog();

            MainFormPageController.Current?.OnActivated(AppContext);
        }
    }

    private void accordionControlElementESD_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.XtraFormELM);
    }

    private void accordionControlElementEndOfYearProcessing_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.Jahresabschluss);
    }

    private void accordionControlElementEmployee_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.PersonalSearchForm);
    }

    private void accordionControlElementCompany_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.MainFirmaForm);
    }

    private void accordionControlElementSalaryRules_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.LohnartenSearchForm);
    }

    private void accordionControlElementSalaryCycle_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.MainLohnlaufPlanungForm);
    }

    private void accordionControlElementInsurances_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.Versicherungen);
    }

    private void accordionControlElementHelpTables_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.MainHilfstabellenForm);
    }

    private void accordionControlElementGlobalMutations_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.MainGlobalAction);
    }

    private void accordionControlElementReportEmployee_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ReportSearchFormPersonal);
    }

    private void accordionControlElementReportSalary_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ReportSearchFormLohnerstellung);
    }

    private void accordionControlElementReportFA_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ReportSearchFormRW);
    }

    private void accordionControlElementReportYearly_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ReportSearchFormJahresauswertung);
    }

    private void accordionControlElementFavorit_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ReportSearchFormFavorites);
    }

    private void accordionControlElementAll_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ReportSearchForm);
    }

    /// <summary>
    /// The import menu is refreshed only when the delete dialog returns OK.
    /// </summary>
    private void accordionControlElementDataDelete_Click(object sender, EventArgs e)
    {
        var xfDeleteData = new SM2.Dialogs.XtraFormDataLöschen();
        if (xfDeleteData.ShowDialog(this) == DialogResult.OK)
        { UpdateImportMenu(); }
    }

    private void barButtonItemExtrasAdministration_ItemClick(object sender, ItemClickEventArgs e)
    {
        StartAdminUI();
    }

    /// <summary>
    /// Starts the admin program from the startup folder with the login context (culture, user id,
    /// server, master connection string) as one serialized command-line argument.
    /// </summary>
    internal void StartAdminUI()
    {
        // The login context carries the thread's culture name, the user's Id, the master server,
        // and a master-database connection string built for that server.
        var ctx = new LoginContext
        {
            CultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture.Name,
            UserID = SessionManager.Current.LoggedInUser.Id,
            Server = SessionManager.Current.Credentials.MasterDatabase,
            ConnectionString = GetMasterDBConnectionString(SessionManager.Current.Credentials.MasterDatabase).ConnectionString
        };

        var arg = _serializer.Serialize(ctx);

        var exePath = System.IO.Path.Combine(Application.StartupPath, "PayrollAdminUI.exe");

        // Every double quote in the serialized text is escaped with a backslash, and the whole
        // text is wrapped in quotes. For example {"a":1} becomes "{\"a\":1}", which the started
        // program's command-line parsing receives as one argument with its quotes intact.
        Process.Start(new ProcessStartInfo
        {
            Arguments = "\"" + arg.Replace("\"", "\\\"") + "\"",
            FileName = exePath,
            UseShellExecute = false
        });
    }

    #endregion

    #region Menu Handlers

    /// <summary>
    /// Returns at once in the designer. At run time the handler does nothing else.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        if (DesignMode)
            return;
    }

    private void accordionControlElementEndOfMonth_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.SalarySheetPublishForm);
    }

    private void accordionControlElementEndOfYear_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.SalaryCertificatePublishForm);
    }

    private void accordionControlElementExport_Click(object sender, EventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.ExportPageForm);
    }

    private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
    {
        MainFormPageController.Save();
    }

    private void barButtonItemSaveAll_ItemClick(object sender, ItemClickEventArgs e)
    {
        MainFormPageController.SaveAll();
    }

    private void barButtonItemUndo_ItemClick(object sender, ItemClickEventArgs e)
    {
        MainFormPageController.Undo();
    }

    private void barButtonItemExtrasOptions_ItemClick(object sender, ItemClickEventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.MainOptionenForm);
        // The SMTP settings are reloaded and the rights reapplied, so the e-mail entries follow the SMTP configuration.
        RefreshAccordion();
    }

    private void barButtonItemClientChange_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Restart is handed to the dialog as its change action, so choosing a client runs Restart
        // while the dialog is still open.
        using (var dialog = new ClientChangeDialog().AppCtx(AppContext).ChangeClientAction(Restart))
        {
            dialog.ShowDialog(this);
        }

        // A chosen client restarted the program (Restart). Where Application has no ExitInternal (Mono) this program ends
        // by closing its window once the dialog is gone (closed while the dialog runs, Mono's message loop would go on).
        if (_restartWithoutAsking && !IsDisposed)
        {
            Close();
        }
    }

    /// <summary>
    /// Backs up the current client database to a .bak file the user chooses. The dialog starts in the configured backup
    /// folder or, when that setting is empty, on the desktop.
    /// </summary>
    private void barButtonItemExtrasBackup_ItemClick(object sender, ItemClickEventArgs e)
    {
        string backupPath = _configDao.ByKey(SM2.Forms.Optionen.OptionenLohnlaufForm.LL_Backup_Path_Key)?.Value;

        // The default file name is the client's name with dots replaced by underscores, for
        // example "Client.A" becomes "Client_A". RestoreDirectory puts the working directory back
        // after the dialog.
        using (var sfd = new XtraSaveFileDialog
        {
            Filter = "bak files(*.bak) | *.bak",
            RestoreDirectory = true,
            InitialDirectory = backupPath.IsNotNullOrEmpty() ? backupPath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
            FileName = SessionManager.Current.Credentials.Client.Name.Replace('.', '_')
        })
        {
            // A cancelled dialog returns without a backup and without a message.
            if (sfd.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The wait cursor is shown only while DoBackup runs, and the success message
                // follows after it is gone.
                using (new WaitCursor())
                {
                    _dbBackupService.DoBackup(sfd.FileName);
                }
                NotificationHandler.ShowInfo(FormUtils.MainForm, Resources.MainForm_barButtonItemBackup_ItemClick_Datensicherung_wurde_erfolgreich_erstellt);
            }
            catch (Exception exception)
            {
                // Any failure of the backup is reported with the exception's message after a line
                // break. Nothing is thrown on.
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.MainForm_barButtonItemBackup_ItemClick_Fehler_bei_Datensicherung___0__1_, Environment.NewLine, exception.Message));
            }
        }
    }

    private void barButtonItemImportPrerecordedData_ItemClick(object sender, ItemClickEventArgs e)
    {
        new ImportVorerfassung().ShowDialog();
    }

    private void barButtonItemImportEmployeeData_ItemClick(object sender, ItemClickEventArgs e)
    {
        // When FensterSchliessen returns false, the import dialog is not shown at all.
        if (!UIHelper.FensterSchliessen(null)) return;

        new ImportPersonForm().ShowDialog();

        // An open employee search that is the current page reloads, so the imported rows appear.
        if (MainFormPageController.Current?.MDIType == MainFormPageController.MDIPages.PersonalSearchForm)
        {
            MainFormPageController.Current.LoadData();
        }
    }

    /// <summary>
    /// The import dialogs shown from here are disposed by using once they are closed.
    /// </summary>
    private void barButtonItemImportBankData_ItemClick(object sender, ItemClickEventArgs e)
    {
        using (var form = new XtraFormBankImport())
        {
            form.ShowDialog();
        }
    }

    private void barButtonItemImportMunicipalities_ItemClick(object sender, ItemClickEventArgs e)
    {
        using (var form = new XtraFormPLZImport())
        {
            form.ShowDialog();
        }
    }

    private void barButtonItemImportSalaryRules_ItemClick(object sender, ItemClickEventArgs e)
    {
        using (var form = new XtraFormLoaImport())
        {
            form.ShowDialog();
        }
    }

    private void barButtonItemExportEmployeeData_ItemClick(object sender, ItemClickEventArgs e)
    {
        using (var form = new ExportPersonForm())
        {
            form.ShowDialog();
        }
    }

    private void barButtonItemExportSalaryRules_ItemClick(object sender, ItemClickEventArgs e)
    {
        using (var form = new XtraFormLoaExport())
        {
            form.ShowDialog();
        }
    }

    private void barButtonItemExtrasSeqLL_ItemClick(object sender, ItemClickEventArgs e)
    {
        // When FensterSchliessen returns false, the sequential calculation is not started.
        if (!UIHelper.FensterSchliessen(null)) return;

        new SequentialLLCalculationForm().ShowDialog(this);
        // A sequential calculation can change the current payroll run, so the status bar is refreshed.
        RefreshStatusBar();
    }

    private void barButtonItemExtrasStdReports_ItemClick(object sender, ItemClickEventArgs e)
    {
        // This dialog, like the decrypt and import-log forms, is opened non-modally with the main
        // form as owner, so the main form stays usable.
        new ImportExportReportsDialog1().Show(this);
    }

    private void barButtonItemDeEncrypt_ItemClick(object sender, ItemClickEventArgs e)
    {
        new DeEncryptForm().Show(this);
    }

    private void barButtonItemExtraImportLogView_ItemClick(object sender, ItemClickEventArgs e)
    {
        new ImportLogsForm().Show(this);
    }

    private void barButtonItemAdressCheck_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Address validation and release notes open modally, and the online documentation opens
        // non-modally.
        new StructuredAddressValidateForm().ShowDialog(this);
    }

    private void barButtonItemReleaseNotes_ItemClick(object sender, ItemClickEventArgs e)
    {
        new ReleaseNotesForm().ShowDialog(this);
    }

    private void barButtonItemOnlineDoc_ItemClick(object sender, ItemClickEventArgs e)
    {
        new OnlineDocumentationForm().Show(this);
    }

    private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The help URL resource is a format string that receives the three-part version, e.g. "4.2.1".
        Helper.OpenUri(string.Format(Resources.HelpOnlineUrl, _assemblyVersion.ToString(3)));
    }

    private void barButtonItemUserDetails_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The session user is refreshed only when the profile dialog returns OK.
        if (new UserProfileForm { User = SessionManager.Current.LoggedInUser.User }.ShowDialog(this) == DialogResult.OK)
        {
            SessionManager.Current.LoggedInUser.UpdateUser();
        }
    }

    /// <summary>
    /// Closes the main form (with its confirmation) and restarts the application, which brings the user back to login.
    /// </summary>
    private void barButtonItemLogout_ItemClick(object sender, ItemClickEventArgs e)
    {
        Close();
        Application.Restart();
    }

    /// <summary>Restores the default layout of the page the view-reset button was shown for (FormActivated keeps it in Tag).</summary>
    private void barButtonItemViewReset_ItemClick(object sender, ItemClickEventArgs e)
    {
        (barButtonItemViewReset.Tag as ILayoutRestoreable)?.RestoreDefault();
    }

    private void statusbarSalaryCycle_ItemClick(object sender, ItemClickEventArgs e)
    {
        MainFormPageController.Show(MainFormPageController.MDIPages.MainLohnlaufPlanungForm);
    }

    private void statusbarFibu_ItemClick(object sender, ItemClickEventArgs e)
    {
        CheckFibuConnection();
    }

    /// <summary>
    /// A click and the Enter key on the button both ask the selector controller to load the
    /// selected client.
    /// </summary>
    private void simpleButtonLoadClient_Click(object sender, EventArgs e)
    {
        _clientSelectorController.LoadClient();
    }

    private void simpleButtonLoadClient_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
            _clientSelectorController.LoadClient();
    }

    /// <summary>
    /// Reloads the user's clients: the keys of the service result, sorted by name and passed to the
    /// selector controller.
    /// </summary>
    private void simpleButtonAktualisierung_Click(object sender, EventArgs e)
    {
        var clients = _userRoleClientService.Get(SessionManager.Current.LoggedInUser.User)
            .Select(x => x.Key).OrderBy(x => x.Name).ToList();

        _clientSelectorController.UseClients(clients);
    }

    /// <summary>
    /// A document torn out of the tabs becomes a floating window: its fluent form control is shown and the border made
    /// sizable so the window can be moved and resized.
    /// </summary>
    private void tabbedView1_BeginFloating(object sender, DocumentCancelEventArgs e)
    {
        // Nothing changes when there is no current page or it has no fluent form control.
        if (MainFormPageController.Current?.FluentFormControl != null)
        {
            MainFormPageController.Current.FluentFormControl.Visible = true;
            MainFormPageController.Current.Form.FormBorderStyle = FormBorderStyle.Sizable;
        }
    }

    #endregion
}
