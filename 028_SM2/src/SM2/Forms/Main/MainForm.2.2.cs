/*
 * Switches the main window to a chosen client database and runs the startup chain that follows.
 * LoadClient checks that the catalog exists and wraps the client. InitClient resets windows, cache
 * and connections and resolves the session's client. InitAfterLogin applies the skin and debug
 * menu items, then posts DoWorkAfterLogin to the UI thread. That method runs the database version,
 * migration, application version and license gates in order, stopping at the first failure, then
 * initializes data, refreshes title and status bar, applies permissions and starts a background
 * Fibu check that reports to the status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons;
using Commons.DAL;
using Commons.Exceptions;
using Commons.API.Service;
using Commons.API.Model;
using CommonsUI;
using CommonsUI.Tooltip;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Payroll.Databse.Migration;
using Payroll.LicenseService;
using Payroll.LicenseService.Enums;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.BIZ.Model;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using SM2.Dialogs;
using SM2.Properties;
using SM2.Wizards;
using ConnectionFactory = SM2.BIZ.Connection.ConnectionFactory;
using Lohnlauf = SM2.BIZ.Lohnlauf;
using MasterDB = PayrollAdminBIZ.API.Config.MasterDB;
using XmlClient = SM2.BIZ.Model.Xml.Client;
using XmlServer = SM2.BIZ.Model.Xml.Server;

namespace SM2.Forms.Main
{
    internal partial class MainForm : XtraForm
    {
        /// <summary>
        /// Returns true only when the client's catalog exists on its configured server and
        /// InitClient finishes without throwing; every failure shows an error to the user and
        /// returns false instead of propagating.
        /// </summary>
        private bool LoadClient(IClient client)
        {
            // Resolves the server record by the client's DbServer key; its connection string is
            // used for the existence check and its credentials are copied into the XML client
            // below.
            var dbServer = _serverService.Get(client.DbServer);
            // The catalog is checked before any state is touched, so a missing database leaves the
            // currently loaded client, open windows and connections as they were.
            if (!_connService.DataBaseExists(dbServer.ConnectionString, client.Catalog, out _))
            {
               CommonsUI.NotificationHandler.ShowError(this, string.Format(Resources.MainForm_LoadClient_Es_konnte_keine_Verbindung_zur_Datenbank___0___hergestellt_werden___1_Bitte_kontaktieren_Sie_Ihren_Administrator, client.Catalog, Environment.NewLine));
                return false;
            }

            // InitClient works on this XML shape rather than on IClient, so name, catalog and
            // server login are copied across here; the server is carried by name, which InitClient
            // uses to look the server up again.
            XmlClient xmlClient = new XmlClient
            {
                Catalog = client.Catalog,
                Name = client.Name,
                DBServer = new XmlServer
                {
                    Name = dbServer.Name,
                    IntegratedSecurity = dbServer.IntegratedSecurity,
                    DBPassword = dbServer.DBPassword,
                    DBUser = dbServer.DBUser
                }
            };
            try
            {
                Logger.Debug($"Loading client: {xmlClient}");
                InitClient(xmlClient);
                return true;
            }
            catch (ManagedException ex)
            { 
               // ManagedException carries a message meant for display, such as the one InitClient
               // throws when the client is not in the user's list, so it is shown unchanged.
               CommonsUI.NotificationHandler.ShowError(this, ex.Message);
                    return false;
            }
            catch (Exception ex)
            {
               // Any other exception is shown with its message and the inner exception's message
               // after a line break; with no inner exception the second part is empty.
               CommonsUI.NotificationHandler.ShowError(this, string.Format(Resources.MainForm_LoadClient_Ein_unerwartetes_Problem_ist_aufgetreten__0_Bitte_kontaktieren_Sie_Ihren_Administrator_1_Fehler__2_, Environment.NewLine, Environment.NewLine, ex.Message  + Environment.NewLine + ex.InnerException?.Message));
                return false;
            }
        }

        /// <summary>
        /// Order matters: open windows are closed, the cache is cleared and the connection factory
        /// is rebuilt before the new connection is registered, because the registration reads its
        /// connection string from the rebuilt factory. Exceptions other than a failed credential
        /// save propagate to LoadClient.
        /// </summary>
        private void InitClient(XmlClient client)
        {
            Logger.Debug("Initializing client: " + client.Catalog + "@" + client.DBServer.Name);
            UIHelper.AlleFensterSchliessen();
            LoerCache.DeleteAllCache();
            // Disposing before Build drops the previous client's connection setup, so
            // GetConnectionString below returns the string built for this client.
            ConnectionFactory.Dispose();
            ConnectionFactory.Build(client);

            Logger.Debug("Adding connection");
            _connectionProvider.AddConnection(new ConnectionConfig
            {
                Database = Database.SqlServer,
                ConnectionString = ConnectionFactory.GetConnectionString() ,
                Assemblies = SM2.BIZ.AssemblyProvider.Assemblies
            });
            Logger.Debug($"SessionManager.Current.Credentials:{SessionManager.Current.Credentials}");

            // The client is stored in the session credentials before saving; DoWorkAfterLogin
            // later reads Credentials.Client for the migration and license checks.
            SessionManager.Current.Credentials.Client = client;
            // A failed credential save is only logged, so the client switch still continues.
            try
            {
                _credentialsService.Save(SessionManager.Current.Credentials, client);
            }
            catch (Exception ex)
            {
                Logger.Error("Error saving credentials: " + 
                             ex.Message + 
                             ex.InnerException?.Message);
            }
            
            Logger.Debug(SessionManager.Current.LoggedInUser.Clients.IsNotNullOrEmpty()
                ? "SessionManager.Current.LoggedInUser.clients:" +
                  string.Join(Environment.NewLine, SessionManager.Current.LoggedInUser.Clients.Select(x => x.Catalog))
                : "SessionManager.Current.LoggedInUser.clients: empty");

            // The server is looked up again by name to get its Id, because the user's client list
            // refers to servers by Id. Example: a client named A on server S matches only the
            // entry whose Name is A and whose DbServer equals S's Id.
            var server = _serverService.Get(client.DBServer.Name);
            var clientToSelect = SessionManager.Current.LoggedInUser.Clients.FirstOrDefault(x =>
                x.Name == client?.Name && x.DbServer == server?.Id);

            // No matching entry throws a ManagedException that LoadClient shows as-is; by then
            // windows, cache and connection have already been replaced, while _currentClient keeps
            // its previous value.
            _currentClient = clientToSelect  ?? throw new ManagedException(Resources.MainForm_InitClient_Der_ausgewählte_Mandant_konnte_nicht_geladen_werden__Bitte_starten_Sie_die_Anwendung_erneut_);

            // For a deactivated client the user's rights are overridden with the Writer role and
            // its permissions, which ApplyAccessRights later reads when setting visibility.
            if (_currentClient.Deactivated)
            {
                var roleWriter = _roleService.Get(RoleType.Writer);
                SessionManager.Current.LoggedInUser.Override(roleWriter, _permissionService.Get(roleWriter));
            }
            Logger.Debug("ToSelect:" + clientToSelect.Catalog);

            // The welcome panel is hidden and the accordion shown only after InitAfterLogin has
            // returned.
            InitAfterLogin();
            panelControlWelcome.Hide();
            MainAccordionControl.Show();
        }

        /// <summary>
        /// Builds a connection string for the master database on the given server using the SQL
        /// login from MasterDB rather than integrated security; the catalog is MasterDB.Database,
        /// not a client catalog.
        /// </summary>
        private SqlConnectionStringBuilder GetMasterDBConnectionString(string serverName)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = MasterDB.Database,
                Password = MasterDB.PWD,
                UserID = MasterDB.Login
            };
        }

        private void InitAfterLogin()
        {
            Logger.Debug("InitAfterLogin");
            // When the stored skin color maps to no skin type, the current skin stays in place.
            var skin = FormUtils.GetSkinType(SessionManager.Current.Credentials.SkinColor);

            if (skin != null)
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skin);
            }

            Logger.Debug("SMTPConfig");
            // SMTPConfig is created anew on each call, after the connection for the new client has
            // been registered.
            _smtpConfig = new SMTPConfig(_configDao);

            // When the DebugModeOn parameter is missing, debugModeOn stays null and
            // Convert.ToBoolean yields false, so the three debug-only items are hidden.
            AppContext.Parameters.TryGetValue("DebugModeOn", out var debugModeOn);

            var isDebug = Convert.ToBoolean(debugModeOn);
            barButtonItemExtrasStdReports.Visibility = isDebug ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemDeEncrypt.Visibility = isDebug ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemExtrasSeqLL.Visibility = isDebug ? BarItemVisibility.Always : BarItemVisibility.Never;

            try
            {
                Logger.Debug("DoWorkAfterLogin");
                // StartNew runs DoWorkAfterLogin on a pool thread, where InvokeRequired is true,
                // so it only posts itself to the UI thread with BeginInvoke and returns; Wait
                // therefore returns once the post is made, and the real work runs later on the UI
                // thread.
                using (var initializeTask = Task.Factory.StartNew(DoWorkAfterLogin))
                {
                    initializeTask.Wait();
                }
            }
            catch (Exception ex)
            {
                // This catch sees only errors raised while starting or posting the task;
                // exceptions thrown inside the posted work on the UI thread do not reach it.
                CommonsUI.NotificationHandler.ShowError(this, string.Format(Resources.MainForm_InitAfterLogin_Fehler_beim_Initialisieren__0_, ex.Message));
            }
        }


        /// <summary>
        /// Gates run in a fixed order and the first failure ends the sequence: minimum database
        /// version, migration, application version, license. Only when all pass does the
        /// initializer run, followed by the UI refresh, permissions and the home page.
        /// </summary>
        private void DoWorkAfterLogin()
        {
            // Re-enters itself on the UI thread because the steps below show message boxes and
            // change controls.
            if (InvokeRequired)
            {
                BeginInvoke((DoWorkAfterLoginDelegate)DoWorkAfterLogin);
                return;
            }

            Logger.Info("Starting version upgrade..");
            var migrationService = new MigrationService();
            // The migration service is bound to the master database and a one-element list holding
            // the current client, so the checks below concern that client only.
            migrationService.Initialize(SessionManager.Current.Credentials.MasterDatabase,
                SessionManager.Current.Credentials.Client.AsList());

            // When this call returns false, msg is shown as an error, _restartWithoutAsking is set
            // and the form closes.
            if (!migrationService.DoesNotMeetMinDBVersionRequiremets(SessionManager.Current.Credentials.Client, out var msg))
            {
                XtraMessageBox.Show(msg, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _restartWithoutAsking = true;
                Close();
                return;
            }

            // A failed migration check shows its errors but, unlike the other gates, does not
            // close the form; the method just stops, so menus are not enabled and no page is
            // opened.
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

            // A failure in the initializer is logged as fatal, shown to the user, and ends the
            // process with exit code 0.
            try
            {
                var workInitializer = new AfterLoginIitializer(this, migrationService);
                workInitializer.Process();
            }
            catch (Exception ex)
            {
                Logger.Fatal(ex, ex.Message);
                XtraMessageBox.Show(ex.Message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }

            // The reset must come before reading Abrechnungsdatum so the logged date is the
            // freshly computed one.
            Lohnlauf.ResetAbrechnungsDatum();
            var firstDate = Lohnlauf.Abrechnungsdatum;
            Logger.Info($"Lohnlauf-Abrechnungsdatum set to {firstDate.Date:yyyy-MM-dd}");
            RefreshTitle();
            RefreshStatusBar();
            // Menus are enabled first, then ApplyAccessRights hides what the user may not view.
            EnableDisableMenuToolBarAccordion(true);
            ApplyAccessRights();
            // The Fibu check runs on a background worker, so the home page opens without waiting
            // for it.
            CheckFibuConnection();

            Logger.Info("Opening Home page");
            // The returned page becomes Current, which later handlers such as the salary cycle end
            // dialog re-activate.
            var mdiFormItem = MainFormPageController.Show(MainFormPageController.MDIPages.HomeForm);
            MainFormPageController.Current = mdiFormItem;

            // Started without awaiting; the structured addresses dialog below is shown right after
            // the call returns.
            _checkLicenseController.CheckLicenseAsync();
            ShowStructuredAddressesMigrationDialog();
        }

        /// <summary>
        /// Returns true only for Ok and OkValidUntilReached, and only in those two cases does the
        /// cache hold the license.
        /// </summary>
        private bool LicenseCheck()
        {
            var res = _licenseService.GetLicense(SessionManager.Current.Credentials.Client.Catalog);

            Logger.Info($"License status: {res.result.Status}");

            bool isAllowedToRun = false;

            // Cleared first so a failed check, or a status not handled below, leaves no earlier
            // license in the cache.
            _licenseCache.License = null;
            switch (res.result.Status)
            {
                case LicenseStatus.Ok:
                    isAllowedToRun = true;
                    _licenseCache.License = res.license;
                    break;
                case LicenseStatus.OkValidUntilReached:
                    // ValidUntil is formatted into the error text with string.Format, so Error
                    // serves as a format string; the run is still allowed, after a warning.
                    XtraMessageBox.Show(
                        string.Format(res.result.Error, res.result.ValidUntil),
                        CommonsUI.Properties.Resources.Preconditions_Lizenz, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    _licenseCache.License = res.license;
                    isAllowedToRun = true;
                    break;
                // These three statuses show the same formatted message as an error and leave
                // isAllowedToRun false, which makes DoWorkAfterLogin close the form.
                case LicenseStatus.NotLicensed:
                case LicenseStatus.Prolong:
                case LicenseStatus.NotValid:
                    XtraMessageBox.Show(
                        string.Format(res.result.Error, res.result.ValidUntil),
                        CommonsUI.Properties.Resources.Preconditions_Lizenz, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
            }
            return isAllowedToRun;
        }

        private void CheckFibuConnection()
        {
            // A new worker is created per call, so each call starts its own independent check.
            var faChecker = GetFAInterfaceCheckerWorker();
            faChecker.RunWorkerAsync();
        }

        public void UpdateFibuStatus(FibuStatus status, string message)
        {
            // Public entry for outside code to push a Fibu status; it goes through the same status
            // bar logic the worker uses.
            ShowOnStatusBar(status, message);
        }

        private BackgroundWorker GetFAInterfaceCheckerWorker()
        {
            // DoWork runs the check and any GUID migration on a pool thread; RunWorkerCompleted
            // runs through the context captured by RunWorkerAsync, here the UI thread, which is
            // why it may touch statusbarFibu.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (o, e) =>
            {
                Logger.Info("Checking if Fibu Schnittstelle is available...");
                e.Result = _fibuSchnittstelleChecker.CheckFibuSchnittstelleAndDoGuidMigration();
            };

            worker.RunWorkerCompleted += (o, e) =>
            {
                // The result is read as a (FibuStatus, string) tuple; if DoWork threw, reading
                // e.Result rethrows that error wrapped in a TargetInvocationException.
                var result = ((FibuStatus, string))e.Result;
                ShowOnStatusBar(result.Item1, result.Item2);
            };
            return worker;
        }

        private void ShowOnStatusBar(FibuStatus status, string message)
        {
            // NotInstalled hides the item; the two installed states show the Completed image with
            // a fixed text, while error and update states show the Warning image with the passed
            // message and a wider tooltip (400 instead of 200). Every visible tooltip ends with
            // the PelvaTorID@ObbenixIP pair from the options.
            var soptions = Optionen.Data();
            switch (status)
            {
                case FibuStatus.NotInstalled:
                    statusbarFibu.Visibility = BarItemVisibility.Never;
                    break;

                case FibuStatus.InstalledFoxpro:
                    statusbarFibu.Visibility = BarItemVisibility.Always;
                    statusbarFibu.ImageOptions.SvgImage = global::SM2.Properties.Resources.Completed;
                    statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip($"{Resources.MainForm_CheckFibuConnection_COM_Schnittstelle_aktiv}{Environment.NewLine}{soptions.PelvaTorID}@{soptions.ObbenixIP}", 200);
                    break;

                case FibuStatus.InstalledRest:
                    statusbarFibu.Visibility = BarItemVisibility.Always;
                    statusbarFibu.ImageOptions.SvgImage = global::SM2.Properties.Resources.Completed;
                    statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip($"{Resources.MainForm_CheckFibuConnection_REST_Schnittstelle_aktiv}{Environment.NewLine}{soptions.PelvaTorID}@{soptions.ObbenixIP}", 200);
                    break;

                case FibuStatus.InstalledError:
                    statusbarFibu.Visibility = BarItemVisibility.Always;
                    statusbarFibu.ImageOptions.SvgImage = global::SM2.Properties.Resources.Warning;
                    statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip($"{message}{Environment.NewLine}{soptions.PelvaTorID}@{soptions.ObbenixIP}", 400);
                    break;
                case FibuStatus.UpdateNeeded:
                    statusbarFibu.Visibility = BarItemVisibility.Always;
                    statusbarFibu.ImageOptions.SvgImage = global::SM2.Properties.Resources.Warning;
                    statusbarFibu.SuperTip = TooltipBuilder.GetSuperToolTip($"{message}{Environment.NewLine}{soptions.PelvaTorID}@{soptions.ObbenixIP}", 400);
                    break;
                // Any status value not listed throws, so a new FibuStatus member needs its own
                // case here.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void RefreshTitle()
        {
            // Appends to the existing caption, so each call adds another suffix; nothing happens
            // when no client is loaded.
            if (_currentClient != null)
                Text += " - " + _currentClient.Name; 
        }

        private bool AppCompatibilityCheck()
        {
            // Compares the application version stored in the database with this assembly's
            // version; on mismatch HandleError deals with the user message, and false makes
            // DoWorkAfterLogin close the form.
            var applicationVersionCheck = new Preconditions.ApplicationVersionCheck(_versionDao.ApplicationVersion, _assemblyVersion);
            if (!applicationVersionCheck.Check())
            {
                applicationVersionCheck.HandleError();
                Logger.Info("Application version incompatible with database version, exiting");
                return false;
            }

            Logger.Info("Application version compatible with database version");
            return true;
        }

        private bool CheckMigration(MigrationService migrationService)
        {
            // Returns false when Check fails, after logging and showing all collected errors
            // joined by line breaks.
            if (!migrationService.Check())
            {
                string errorMsg = string.Join(Environment.NewLine, migrationService.Errors);
                Logger.Error("Migration failed: " + errorMsg);
                XtraMessageBox.Show(errorMsg, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }


        internal List<IErrorLog> ApplyAccessRights()
        {
            // Applies navigation and menu visibility for the session user; the return value is
            // always null.
            ISessionUser user = SessionManager.Current.LoggedInUser;

            NavBarAccessRights(user);
            MenuBarAccessRights(user);

            return null;
        }

        private void NavBarAccessRights(ISessionUser user)
        {
            // Each element is shown only if the user may view the permission it is tied to;
            // several elements share a permission, such as both e-mail publish elements.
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
            // Year-end processing needs both the permission and the config flag to be true.
            accordionControlElementEndOfYearProcessing.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.SpeziallohnlaufJahresabschluss) && IsJahresabschlussVisible();
            accordionControlElementReports.Visible = user.Viewable(StandardPermissions.Reports__Ansicht_);

            // The saved accordion layout is restored after visibility is set, and the control is
            // then updated.
            _accordionLayoutStoreController.Restore();
            MainAccordionControl.Update();
        }

        private void MenuBarAccessRights(ISessionUser user)
        {
            // Import, export and options items follow permissions; administration follows
            // ShowAdminUI, and label editing is offered to sys admins and admins.
            ApplyAccessRightsToMenu(user, barButtonItemImportPrerecordedData, StandardPermissions.Import_Vorerfassungen);
            ApplyAccessRightsToMenu(user, barButtonItemImportEmployeeData, StandardPermissions.Import_Personalstamm);
            ApplyAccessRightsToMenu(user, barButtonItemImportBankData, StandardPermissions.Import_Bankenstamm);
            ApplyAccessRightsToMenu(user, barButtonItemImportMunicipalities, StandardPermissions.Import_Ortschaften);
            ApplyAccessRightsToMenu(user, barButtonItemImportSalaryRules, StandardPermissions.Import_Lohnarten);
            ApplyAccessRightsToMenu(user, barButtonItemExportSalaryRules, StandardPermissions.Export_Lohnarten);
            ApplyAccessRightsToMenu(user, barButtonItemExportEmployeeData, StandardPermissions.Export_Personalstamm);
            ApplyAccessRightsToMenu(user, barButtonItemExtrasOptions, StandardPermissions.Extras_Optionen);
            barButtonItemExtrasAdministration.Visibility = SessionManager.Current.LoggedInUser.ShowAdminUI ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemEditLabels.Visibility = SessionManager.Current.LoggedInUser.IsSysAdmin ||
                                                 SessionManager.Current.LoggedInUser.IsAdmin ? 
                BarItemVisibility.Always : 
                BarItemVisibility.Never;
        }

        private bool IsJahresabschlussVisible()
        {
            // A missing config entry gives null, which Convert.ToBoolean turns into false, hiding
            // the year-end element.
            var konfigValue = _configDao.GetModel(ConfigKeys.KeyJahresabschlussVisibleKey)?.Value;
            return Convert.ToBoolean(konfigValue);
        }

        private static void ApplyAccessRightsToMenu(ISessionUser user, BarItem item, PermissionDefinition permission, bool condition = true)
        {
            // condition adds a further requirement; the item is visible only if both hold, and
            // with the default true the permission alone decides.
            item.Visibility = user.Viewable(permission) && condition ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void accordionControlElementPrerecordedData_Click(object sender, EventArgs e)
        {
            MainFormPageController.Show(MainFormPageController.MDIPages.VorerfassungTabelle);
        }

        private void accordionControlElementCalculation_Click(object sender, EventArgs e)
        {
            // If a year-end document is open the user must confirm: Cancel leaves everything as it
            // is, while OK closes the year-end form before the calculation page is shown.
            var yearEndLohnlauf = MainFormPageController.GetAllOpenDocuments().FirstOrDefault(x => x.MDIType == MainFormPageController.MDIPages.Jahresabschluss);
            if (yearEndLohnlauf != null)
            {
                if (XtraMessageBox.Show(Resources.MainForm_ShowBerechnung_Jahresabschluss_Lohnlauf_wird_geschlossen__weiterfahren_, string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                    DialogResult.Cancel)
                {
                    return;
                }
                yearEndLohnlauf.Form.Close();
            }

            MainFormPageController.Show(MainFormPageController.MDIPages.MainLohnerstellungForm);
        }

        private void accordionControlElementAccounting_Click(object sender, EventArgs e)
        {
            MainFormPageController.Show(MainFormPageController.MDIPages.ReWeKontieren);
        }

        private void accordionControlElementPayments_Click(object sender, EventArgs e)
        {
            // Opened as a modal dialog rather than an MDI page, so the main window is blocked
            // until it closes.
            var xForm = new XtraFormZahlungsmanager();
            xForm.ShowDialog();
        }

        private void accordionControlElementFA_Click(object sender, EventArgs e)
        {
            MainFormPageController.Show(MainFormPageController.MDIPages.XtraFormRWKontierung);
        }

        private void accordionControlElementSalaryCycleEndProcess_Click(object sender, EventArgs e)
        {
            var xFormLohnLaufFixieren = new XtraFormLohnLaufFixieren();
            xFormLohnLaufFixieren.ShowDialog();
            // After the modal dialog closes, the current page is re-activated with the app
            // context.
            MainFormPageController.Current.OnActivated(AppContext);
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
        private void accordionControlElementDataDelete_Click(object sender, EventArgs e)
        {
            var xfDeleteData = new XtraFormDataLöschen();
            // The import menu is updated only when the dialog returns OK.
            if (xfDeleteData.ShowDialog(this) == DialogResult.OK)
            { UpdateImportMenu(); }
        }

        private void barButtonItemExtrasAdministration_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the administration UI; its menu item is visible only when the user's
            // ShowAdminUI is set.
            StartAdminUI();
        }

    }
}
