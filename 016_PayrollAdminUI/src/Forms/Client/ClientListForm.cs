using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.Grid;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.Data;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using NLog;
using Payroll.Database.Migration;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Common;
using PayrollAdminUI.Dialogs;
using PayrollAdminUI.Session;
using Resources = PayrollAdminBIZ.Properties.Resources;

namespace PayrollAdminUI.Forms.Client
{
    public partial class ClientListForm : XtraForm, ILayoutRestoreable, IAccordionDynamicTitle
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Clients visible to the current role, both active and deactivated; reloaded on every
        /// refresh.
        /// </summary>
        private List<IClient> _allClientList;
        /// <summary>
        /// Database servers keyed by Id; servers without an Id are left out, so a client whose
        /// DbServer matches none of them shows no server name and is skipped during migration.
        /// </summary>
        private Dictionary<int, IDbServer> _allServerList;
        /// <summary>
        /// Database version per client, filled by RefreshClients; a client missing from this map is
        /// treated as having no database.
        /// </summary>
        private Dictionary<IClient, double> _clientVersions;
        private Dictionary<IClient, int> _clientActiveEmplCount;
        private List<IUser> _allUserList;
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly IUserRoleClientService _userRoleClientService = Bootstrapper.GetInstance<IUserRoleClientService>();
        /// <summary>
        /// The single list instance returned to the grid controller; RefreshClients clears and
        /// refills it rather than replacing it, and the migration progress maximum is taken from
        /// its count.
        /// </summary>
        private readonly List<IClient> _mandantenList = new List<IClient>();
        private readonly GridWithActionsController<IClient> _gridController;

        public ClientListForm()
        {
            InitializeComponent();
            // These loads run before the controller exists; the same three loads are repeated in
            // RefreshClients on every refresh.
            _allUserList = _userService.GetAll();
            _allClientList = GetClientsByRole();
            // ToDictionary throws if two servers share the same Id.
            _allServerList = _serverService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);
            ApplyAccessRights();
            // These items depend on the selection and stay disabled until
            // gridView_SelectionChanged evaluates the first selection.
            barButtonItemRestore.Enabled = barButtonItemBackup.Enabled = barButtonItemMigrateClients.Enabled = barButtonItemGenerateCode.Enabled = barButtonItemActivateClient.Enabled = false;
            labelControlError.Visible = false;
            // The controller binds the toolbar items and callbacks below to the grid, and
            // Initialize at the end of the chain completes the setup; the user's login is passed
            // alongside the grid.
            _gridController = (GridWithActionsController<IClient>)new GridWithActionsController<IClient>(gridControl, SessionManager.Current.UserAuthContext.User.Login)
                .DeleteAction(barButtonItemDelete, DeleteClient)
                .EditAction(barButtonItemEdit, ShowEditForm)
                .InsertAction(barButtonItemAdd,
                    () =>
                        {
                            // The insert callback returns null when the dialog is cancelled or the
                            // reload yields no list; otherwise it returns the first reloaded
                            // client whose Catalog equals the new client's Catalog.
                            var dlg = new ClientNewForm();

                            if (dlg.ShowDialog(this) != DialogResult.OK)
                            {
                                return null;
                            }

                            var allClients = GetClientsByRole();

                            if (allClients == null)
                            {
                                return null;
                            }

                            return allClients.FirstOrDefault(x => x.Catalog == dlg.Client.Catalog);
                        })
                    .FocusedRowChangedAction((i, client) =>
                                                 {
                                                     // This only ever disables Edit; re-enabling happens
                                                     // in gridView_SelectionChanged, which requires
                                                     // exactly one selected, non-deactivated client.
                                                     if (client.Deactivated)
                                                     {
                                                         barButtonItemEdit.Enabled = false;
                                                     }
                                                 })
                    .CustomDrawCellFunction((client, e) =>
                                            {
                                                if (client.Deactivated)
                                                {
                                                    // Deactivated clients are struck through in every
                                                    // cell, on top of any background tint applied below.
                                                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                                                }

                                                // No version means no database was found: the row
                                                // gets a translucent crimson tint (alpha 80 of 255),
                                                // and the version cell shows the not-found text
                                                // instead of a number.
                                                if (!_clientVersions.TryGetValue(client, out var version))
                                                {
                                                    e.Appearance.BackColor = Color.FromArgb(80, Color.Crimson);
                                                    if (e.Column == colVersion)
                                                    {
                                                        e.DisplayText = Properties.Resources.Keine_Datenbank_gefunden;
                                                        return;
                                                    }
                                                }
                                                else if (version < 6.42)
                                                {
                                                    e.Appearance.BackColor = Color.FromArgb(80, Color.OrangeRed);
                                                }
                                            })
                    .CustomColumnDisplayText((client, e) =>
                                                 {
                                                     // The Stellvertreter and Verantwortlicher cells hold
                                                     // user ids, which are resolved against _allUserList;
                                                     // if no user matches, Decorate receives null.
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

                                                     if (e.Column == colServer)
                                                     {
                                                         // DbServer is looked up in the server map; when the
                                                         // Id is unknown, the cell keeps its default text.
                                                         if (_allServerList.TryGetValue(client.DbServer, out var server))
                                                         {
                                                             e.DisplayText = server.Name;
                                                         }
                                                     }

                                                     if (e.Column == colVersion)
                                                     {
                                                         if (_clientVersions.TryGetValue(client, out var version))
                                                         {
                                                             // Three decimals, so 6.5 is shown as "6.500".
                                                             e.DisplayText = version.ToString("0.000");
                                                             // This copies the version onto the client itself;
                                                             // gridView_SelectionChanged reads client.Version to
                                                             // decide whether migration is allowed and whether
                                                             // the error label is shown.
                                                             client.Version = version;
                                                         }
                                                     }

                                                     if (e.Column == colActiveEmployeesCount)
                                                     {
                                                         if (_clientActiveEmplCount.TryGetValue(client, out var activeCount))
                                                         {
                                                             e.DisplayText = activeCount.ToString();
                                                         }
                                                     }

                                                     // The message column repeats the rules used for
                                                     // colouring: the not-found text when no version
                                                     // exists, the migration limit message for versions
                                                     // below 6.42, and nothing otherwise.
                                                     if (e.Column == gridColumnMessage)
                                                     {
                                                         if (!_clientVersions.TryGetValue(client, out var version))
                                                         {
                                                             e.DisplayText = Properties.Resources.Keine_Datenbank_gefunden;
                                                             return;
                                                         }

                                                         if (version < 6.42)
                                                         {
                                                             e.DisplayText = string.Format(Resources.ClientListForm_gridView_SelectionChanged_Mandanten_mit_Version_kleiner_als__0__können_nicht_migriert_werden, 6.42);
                                                         }
                                                     }
                                                 })
                    .RefreshButton(simpleButtonRefresh)
                    .CustomizeColumnsButton(simpleButtonCustomizeColums)
                    .RowCountControl(gridRowCountControl1)
                    .SearchControl(searchControl)
                    .DataSourceAction(RefreshClients)
                    .Initialize();

            // The grid is left with no focused row after initialization.
            gridView.FocusInvalidRow();
        }

        public void Update(AccordionControlElement item)
        {
            // The page title is built from the accordion element: the root's text and SVG image
            // plus the element's own text, with null-conditionals covering a missing root or
            // element.
            pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => root?.Text, (root, e) => e?.Text, (root, e) => null, (root, e) => root?.ImageOptions?.SvgImage).Decorate();
        }

        public void RestoreDefault()
        {
            _gridController.RestoreDefaultView();
        }

        private void ApplyAccessRights()
        {
            // Only system admins see the two user columns and the Delete, Import, Restore and
            // Migrate items; Backup is also shown to admins. Add and Edit are not restricted here.
            colStellvertreter.Visible = colVerantwortlicher.Visible = SessionManager.Current.IsSysAdmin;
            barButtonItemDelete.Visibility = SessionManager.Current.IsSysAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemImport.Visibility = SessionManager.Current.IsSysAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemBackup.Visibility = SessionManager.Current.IsAdmin || SessionManager.Current.IsSysAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemRestore.Visibility = SessionManager.Current.IsSysAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemMigrateClients.Visibility = SessionManager.Current.IsSysAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// System admins get every client. Admins get only clients whose Id appears in their
        /// user-role-client mappings, and clients without an Id are dropped. Everyone else gets an
        /// empty list.
        /// </summary>
        private List<IClient> GetClientsByRole()
        {
            var all = _clientService.GetAll();

            if (SessionManager.Current.IsSysAdmin)
            {
                return all;
            }

            if (SessionManager.Current.IsAdmin)
            {
                var clientIds = _userRoleClientService.GetBy(SessionManager.Current.UserAuthContext.User).Select(x => x.Client).ToList();
                return all.Where(x => x.Id.HasValue && clientIds.Contains(x.Id.Value)).ToList();
            }

            return new List<IClient>();
        }

        /// <summary>
        /// This is the grid's data source callback. Versions and active counts are fetched for
        /// exactly the list being shown, so display lookups succeed only for those client objects.
        /// </summary>
        private List<IClient> RefreshClients()
        {
            Logger.Debug("Refreshing client list");

            _mandantenList.Clear();

            _allUserList = _userService.GetAll();
            _allClientList = GetClientsByRole();
            _allServerList = _serverService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);

            // Deactivated clients are filtered out unless "show inactive" is checked.
            var allExisting = checkEditShowInactive.Checked ? _allClientList : _allClientList.Where(x => !x.Deactivated).ToList();

            foreach (var client in allExisting)
            {
                _mandantenList.Add(client);
            }

            _clientVersions = _clientService.GetDatabaseVersions(allExisting);
            _clientActiveEmplCount = _clientService.GetEmplActiveCount(allExisting);

            return _mandantenList;
        }

        private void ShowEditForm(IClient selected)
        {
            // Deactivated clients cannot be edited; the call returns without opening the form.
            if (selected.Deactivated)
            {
                return;
            }

            var form = new ClientEditForm { Client = selected };

            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // The client is saved only when the dialog returns OK, and the grid is then
                // reloaded.
                _clientService.Save(form.Client);
                _gridController.Refresh();
            }
        }

        private void DeleteClient(IClient client)
        {
            // The delete removes the checked rows, not only the client passed in by the
            // controller; with nothing checked it does nothing.
            var selected = GetSelectedClients();

            if (selected.IsNullOrEmpty())
            {
                return;
            }

            // The catalogs are listed one per line in the confirmation text; only Yes proceeds,
            // while No and Cancel both abort.
            var deleteCatalogs = string.Join(Environment.NewLine, selected.Select(x => x.Catalog));

            if (XtraMessageBox.Show(string.Format(Properties.Resources.Dadurch_wird_die_Datenbank__0__1__physisch_auf_dem_Datenbankserver_gelöscht__2_Trotzdem_fortfahren_, deleteCatalogs, Environment.NewLine, Environment.NewLine), Properties.Resources.Delete, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs against the main window without a wait form. For each client, its role
                // mappings are removed first and then the client itself is deleted.
                new UIAction(UIHelper.FindFormInstance<MainViewFluent>("MainViewFluent"), Properties.Resources.Mandant_löschen, args =>
                                                                                                           {
                                                                                                               Logger.Debug("Start deleting clients");
                                                                                                               foreach (var item in selected)
                                                                                                               {
                                                                                                                   Logger.Debug($"Deleting mappings for client {item}");
                                                                                                                   _userRoleClientService.DeleteBy(item);
                                                                                                                   Logger.Debug($"Deleting client {item}");
                                                                                                                   _clientService.Delete(item);
                                                                                                                   Logger.Debug($"Client {item} successfully deleted");
                                                                                                               }
                                                                                                           }).NoWaitForm().Execute();
            }
        }

        private void gridControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// Reloads the list (WelcomeForm calls it after adding or importing clients).
        /// </summary>
        public void RefreshData()
        {
            _gridController.Refresh();
        }

        private void checkEditShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox reloads through RefreshClients, which reads the checkbox
            // state.
            _gridController.Refresh();
        }

        /// <summary>
        /// Builds the migration input: deactivated clients are skipped, and clients whose server Id
        /// is unknown are logged and skipped, so the result can be shorter than the input.
        /// </summary>
        private List<SM2.BIZ.Model.Xml.Client> ConvertClients(List<IClient> clients)
        {
            var clientsList = new List<SM2.BIZ.Model.Xml.Client>(clients.Count);
            foreach (var client in clients.Where(item => !item.Deactivated))
            {
                if (!_allServerList.TryGetValue(client.DbServer, out var server))
                {
                    Logger.Error($"Unable to find server with Id: {client.DbServer}");
                    continue;
                }

                // Server credentials are copied into each entry, so each client carries its own
                // connection data.
                var clientToBeAdded = new SM2.BIZ.Model.Xml.Client
                {
                    Name = client.Name,
                    Catalog = client.Catalog,
                    DBServer = new SM2.BIZ.Model.Xml.Server
                    {
                        Name = server.Name,
                        IntegratedSecurity = server.IntegratedSecurity,
                        DBPassword = server.DBPassword,
                        DBUser = server.DBUser
                    }
                };
                clientsList.Add(clientToBeAdded);
            }

            return clientsList;
        }

        /// <summary>
        /// These helpers send commands to the splash screen currently shown, so they assume the
        /// WaitFormWithProgBar started by the migration action is open.
        /// </summary>
        private void NotifyMax(object sender, GenericEventArgs<int> e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, e.Data);
        }

        private void NotifyProgress(int? progress, string text)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, text);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedClients = GetSelectedClients();
            // Migration needs at least one checked client, and every one of them must have Version
            // >= 6.42. For example, with 6.50 and 6.30 checked, Migrate is disabled and the error
            // label is shown.
            var enabledMigrations = selectedClients.IsNotNullOrEmpty() && selectedClients.All(x => x.Version >= 6.42);
            barButtonItemMigrateClients.Enabled = enabledMigrations;
            // Delete depends only on the row count; it is enabled even when a deactivated client
            // is checked.
            barButtonItemDelete.Enabled = gridView.GetSelectedRows().Length > 0;
            labelControlError.Visible = selectedClients.IsNotNullOrEmpty() && selectedClients.Any(x => x.Version < 6.42);
            labelControlError.Text = string.Format(Resources.ClientListForm_gridView_SelectionChanged_Mandanten_mit_Version_kleiner_als__0__können_nicht_migriert_werden, 6.42);
            // Backup, Restore and Edit need exactly one active client, while Generate Code and
            // Activate need exactly one deactivated client, so the two groups are never enabled
            // together.
            barButtonItemBackup.Enabled = selectedClients.Count == 1 && !selectedClients.First().Deactivated;
            barButtonItemRestore.Enabled = selectedClients.Count == 1 && !selectedClients.First().Deactivated;
            barButtonItemEdit.Enabled = selectedClients.Count == 1 && !selectedClients.First().Deactivated;
            barButtonItemGenerateCode.Enabled = selectedClients.Count == 1 && selectedClients.First().Deactivated;
            barButtonItemActivateClient.Enabled = selectedClients.Count == 1 && selectedClients.First().Deactivated;
        }

        /// <summary>
        /// Collects the rows checked with the checkbox selector in row-handle order; handles whose
        /// row is not an IClient are ignored, so an empty selection yields an empty list.
        /// </summary>
        private List<IClient> GetSelectedClients()
        {
            var selectedClients = new List<IClient>();

            var selectedRows = gridView.GetSelectedRows();

            foreach (var handle in selectedRows)
            {
                if (gridView.GetRow(handle) is IClient selectedClient)
                {
                    selectedClients.Add(selectedClient);
                }
            }

            return selectedClients;
        }

        private void barButtonItemMigrateClients_ItemClick(object sender, ItemClickEventArgs e)
        {
            var migrationService = new MigrationService();
            var errors = new List<IErrorLog>();
            new UIAction(this, Properties.Resources.ClientListForm_barButtonItemMigrateClients_ItemClick_Datenbanken_werden_aktualisiert, args =>
                {
                    // The progress maximum is the number of listed clients, while progress
                    // advances once per migration action, and each action's info text becomes the
                    // caption.
                    NotifyMax(this, new GenericEventArgs<int>(_mandantenList.Count));
                    var i = 0;

                    foreach (var actions in migrationService.GetMigrationActions())
                    {
                        NotifyProgress(i++, actions.Info);
                        // Errors from every action are gathered into one list rather than stopping
                        // the loop; PostProcess shows them afterwards.
                        errors.AddRange(actions.Action.Invoke());
                    }
                })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Init(args =>
                    {
                        // Init converts the current selection and hands it to the migration
                        // service together with the session server's name; Check in Validate then
                        // runs on that prepared state.
                        var migrationClients = ConvertClients(GetSelectedClients());
                        migrationService.Initialize(SessionManager.Current.Server.Name, migrationClients);
                    })
                .Validate(args =>
                    {
                        // A failed precondition check shows all service errors joined by newlines
                        // and returns false, which stops the action.
                        if (!migrationService.Check())
                        {
                            var message = string.Join(Environment.NewLine, migrationService.Errors);
                            Logger.Error($"DB-Precondition check failed: {message}");
                            XtraMessageBox.Show(message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        return true;
                    })
                .PostProcess(args =>
                    {
                        // The grid is reloaded after migration, and the error dialog opens only if
                        // at least one error was collected.
                        _gridController.Refresh();
                        if (errors.IsNotNullOrEmpty())
                        {
                            new MigrationErrorsDialog(errors).ShowDialog(this);
                        }
                    })
                .Execute();
        }

        private void barButtonItemBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            var main = UIHelper.FindFormInstance<MainViewFluent>("MainViewFluent");
            // First() relies on the item being enabled only when exactly one client is selected.
            var client = GetSelectedClients().First();

            void ToDo(UIActionArgs args)
            {
                var path = args.GetParameter<string>("path");

                SplashScreenManager.ShowForm(main, typeof(SimpleWaitForm), true, true);
                SplashScreenManager.Default.SendCommand(SimpleWaitForm.WaitFormCommand.SetCaption, string.Format(Properties.Resources.ClientListForm_simpleButtonBackup_Click__0__Backup_wird_erstellt_in__1_, client.Name, path));
                _clientService.Backup(client, path);
            }

            bool Validate(UIActionArgs args)
            {
                // Choosing a folder is the validation step; cancelling the browser returns false
                // and skips the backup.
                var dlg = new XtraFolderBrowserDialog { RootFolder = Environment.SpecialFolder.Desktop };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    args.AddParameter<string>(typeof(string), "path", dlg.SelectedPath);
                    return true;
                }

                return false;
            }

            new UIAction(main, Properties.Resources.Backup_Mandant, ToDo).Validate(Validate).NoWaitForm().PostProcess(args =>
                                                                                                               {
                                                                                                                   SplashScreenManager.CloseForm(false);
                                                                                                                   NotificationHandler.ShowInfo(this, string.Format(Properties.Resources.Database_backup_von__0____1___wurde_erfolgreich_erstellt, client.Name, client.Catalog));
                                                                                                               }).FinallyProcess(args =>
                                                                                                                                     {
                                                                                                                                         SplashScreenManager.CloseForm(false);
                                                                                                                                     }).Execute();
        }

        private void barButtonItemRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            var main = UIHelper.FindFormInstance<MainViewFluent>("MainViewFluent");

            void ToDo(UIActionArgs args)
            {
                var server = args.GetParameter<IDbServer>("server");
                var client = args.GetParameter<IClient>("client");
                var filePath = args.GetParameter<string>("filePath");

                SplashScreenManager.ShowForm(main, typeof(SimpleWaitForm), true, true);
                SplashScreenManager.Default.SendCommand(SimpleWaitForm.WaitFormCommand.SetCaption, string.Format(Properties.Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant__0__wiederherstellen, client.Name));
                _clientService.Restore(server, client, filePath);
            }

            bool Validate(UIActionArgs args)
            {
                // The restore form starts from the selected client, but the client, server and
                // file that are used come from what the form returns.
                var form = new RestoreClientForm { Client = GetSelectedClients().First() };

                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // A second OK-or-cancel confirmation names the catalog, client and target server
                // before anything is overwritten.
                if (XtraMessageBox.Show(string.Format(Properties.Resources.ClientListForm_simpleButtonDBRestore_Click_Sind_Sie_sicher__0_Mandant__1___2__auf__3__wird_überschrieben, Environment.NewLine, form.Client.Catalog, form.Client.Name, form.Server.Name), Properties.Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant_überschreiben, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return false;
                }

                args.AddParameter<IClient>(typeof(IClient), "client", form.Client);
                args.AddParameter<IDbServer>(typeof(IDbServer), "server", form.Server);
                args.AddParameter<string>(typeof(string), "filePath", form.FileToRestore);

                return true;
            }

            // PostProcess reads the same "server" and "client" parameters that Validate stored, in
            // order to refresh the grid and report success.
            new UIAction(main, Properties.Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant_wiederherstellen, ToDo).Validate(Validate).PostProcess(args =>
                                                                                                              {
                                                                                                                  var server = args.GetParameter<IDbServer>("server");
                                                                                                                  var client = args.GetParameter<IClient>("client");
                                                                                                                  _gridController.Refresh();
                                                                                                                  SplashScreenManager.CloseForm(false);
                                                                                                                  NotificationHandler.ShowInfo(this, string.Format(Properties.Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant__0___1__auf__2__wurde_erfolgreich_wiederhergestellt, client.Catalog, client.Name, server.Name));
                                                                                                              }).NoWaitForm().FinallyProcess(args =>
                                                                                                                                                 {
                                                                                                                                                     SplashScreenManager.CloseForm(false);
                                                                                                                                                 }).Execute();
        }

        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var importForm = new ClientImportForm();
            if (importForm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // The status form receives the import selection, and the grid is reloaded after it
            // closes whatever the outcome.
            var migrationForm = new ClientImportStatusForm
            {
                ToBeMigrated = importForm.ToBeMigrated
            };

            migrationForm.ShowDialog(this);
            _gridController.Refresh();
        }
        
        private void barButtonItemGenerateCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var client = GetSelectedClients().First();
            // The server is fetched again by Id from the service rather than from the cached map.
            var server = _serverService.Get(client.DbServer);

            var (salaryCycleId, startDate) = _clientService.GetActiveSalaryCycleInfo(client);

            var dlg = new PayrollAdminUI.Dialogs.CodeActivateInfoDialog
            {
                Client = client,
                Server = server,
                SalaryCycleId = salaryCycleId,
                SalaryCycleDate = startDate
            };

            // Show opens the dialog modelessly, so this method returns at once and nothing here
            // reacts to its result.
            dlg.Show();
        }

        private void barButtonItemActivateClient_ItemClick(object sender, ItemClickEventArgs e)
        {
            var client = GetSelectedClients().First();
            // A client without an Id cannot be reloaded by Id and is ignored.
            if (!client.Id.HasValue)
            {
                return;
            }

            var server = _serverService.Get(client.DbServer);
            var (salaryCycleId, startDate) = _clientService.GetActiveSalaryCycleInfo(client);

            var dlg = new PayrollAdminUI.Dialogs.ActivateClientDialog
            {
                Client = client,
                Server = server,
                SalaryCycleId = salaryCycleId, 
                SalaryCycleDate = startDate
            };

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The client is reloaded by Id, marked active and saved only when the dialog
                // returns OK; the reloaded copy is saved instead of the grid's row object.
                var fresh = _clientService.Get(client.Id.Value);
                fresh.Deactivated = false;
                _clientService.Save(fresh);
                _gridController.Refresh();
            }
        }
    }
}
