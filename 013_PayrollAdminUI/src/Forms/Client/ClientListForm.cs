/*
 * Shows the client databases the session may see in a multi-select grid and runs per-client
 * actions on them. RefreshDatasource reloads users, role-filtered clients, servers, schema
 * versions and active-employee counts into fields that the grid's draw and display-text handlers
 * read to fill unbound columns and tint rows. The current selection decides which buttons are
 * enabled. Each button wraps its work in a UIAction: for backup and restore, Validate gathers
 * input into args, the action body makes the service call, and PostProcess refreshes the grid or
 * reports the result. The version 6.42 is the threshold for both row colouring and blocking
 * migration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Linq;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using DevExpress.Data;
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Common;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using SM2.BIZ.Migration;
using SM2.BIZ.Model.Xml;
using CommonsUI;

namespace PayrollAdminUI.Forms.Client
{
    public partial class ClientListForm : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The grid's live data source. It is cleared and refilled on every refresh, so row indices
        /// in the display-text handler refer to this list.
        /// </summary>
        private readonly BindingList<IClient> _mandantenList;
        /// <summary>
        /// Role-filtered clients, including deactivated ones. The Show inactive checkbox decides
        /// which of them are copied into the grid list.
        /// </summary>
        private List<IClient> _allClientList;
        /// <summary>
        /// Servers keyed by Id, used to resolve each client's DbServer into a name. Servers without
        /// an Id are left out, and a duplicate Id would make ToDictionary throw.
        /// </summary>
        private Dictionary<int, IDbServer> _allServerList;
        /// <summary>
        /// Schema version per displayed client. A client with no entry is treated as having no
        /// database: its row is tinted crimson and the text says none was found.
        /// </summary>
        private Dictionary<IClient, double> _clientVersions;
        /// <summary>
        /// Active-employee count per displayed client. It is filled only for the clients currently
        /// shown.
        /// </summary>
        private Dictionary<IClient, int> _clientActiveEmplCount;
        /// <summary>
        /// Loaded once here and again on every refresh, so the two user columns can turn stored
        /// user Ids into display text.
        /// </summary>
        private List<IUser> _allUserList;

        private readonly IUserService _userService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserService>();
        private readonly IClientService _clientService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IClientService>();
        private readonly IDbServerService _serverService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IDbServerService>();
        private readonly IUserRoleClientService _userRoleClientService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserRoleClientService>();

        public ClientListForm()
        {
            InitializeComponent();

            // The binding list must exist before it is assigned as the grid's DataSource. It
            // replaces the designer's BindingSource binding.
            _mandantenList = new BindingList<IClient> { AllowEdit = true, AllowNew = true, AllowRemove = true };
            gridControl.DataSource = _mandantenList;

            _allUserList = _userService.GetAll();

            _allClientList = GetClientsByRole();
            _allServerList = _serverService.GetAll()
                .Where(x => x.Id.HasValue)
                .ToDictionary(x => x.Id.Value);

            // The two user-assignment columns appear only for system administrators. Plain
            // administrators see neither.
            colStellvertreter.Visible = colVerantwortlicher.Visible = SessionManager.Current.IsSysAdmin;
            simpleButtonLöschen.Visible = SessionManager.Current.IsSysAdmin;
            simpleButtonImportieren.Visible = SessionManager.Current.IsSysAdmin;
            // Backup is the only restricted action that plain administrators may also use. Delete,
            // import, restore and migrate are for system administrators only.
            simpleButtonBackup.Visible = SessionManager.Current.IsAdmin || SessionManager.Current.IsSysAdmin;
            simpleButtonDBRestore.Visible = SessionManager.Current.IsSysAdmin;
            simpleButtonMigrieren.Visible = SessionManager.Current.IsSysAdmin;

            // All selection-dependent buttons start disabled. gridView_SelectionChanged enables
            // them once rows are checked.
            simpleButtonLöschen.Enabled = 
                simpleButtonEditieren.Enabled = 
                simpleButtonDBRestore.Enabled = 
                    simpleButtonBackup.Enabled = 
                        simpleButtonMigrieren.Enabled = false;
            labelControlError.Visible = false;
        }

        /// <summary>
        /// Returns every client for a system administrator. An administrator gets only the clients
        /// mapped to their user; for example, mappings pointing at clients 3 and 7 yield just those
        /// two, and clients without an Id are dropped. Any other role gets an empty list.
        /// </summary>
        private List<IClient> GetClientsByRole()
        {
            var all = _clientService.GetAll();
            if (SessionManager.Current.IsSysAdmin)
            {
                return all;
            }
            else if (SessionManager.Current.IsAdmin)
            {
                var clientIds = _userRoleClientService.GetBy(SessionManager.Current.UserAuthContext.User).Select(x => x.Client).ToList();
                return all.Where(x => x.Id.HasValue && clientIds.Contains(x.Id.Value)).ToList();
            }

            return new List<IClient>();
        }

        /// <summary>
        /// Reloads all cached lookups in a fixed order. The grid list is rebuilt first, then
        /// versions and counts are fetched for exactly those client objects, so the handlers'
        /// dictionary lookups use the same instances the grid rows hold. Selection is cleared at
        /// the end, so buttons return to their disabled state.
        /// </summary>
        private void RefreshDatasource()
        {
            Logger.Debug("Refreshing client list");
            _mandantenList.Clear();

            _allUserList = _userService.GetAll();

            _allClientList = GetClientsByRole();
            _allServerList = _serverService.GetAll()
                .Where(x => x.Id.HasValue)
                .ToDictionary(x => x.Id.Value);

            // With the checkbox unchecked, deactivated clients are filtered out. They then get no
            // version or count entries either.
            var listToDisplay = checkEditShowInactive.Checked ? _allClientList : _allClientList.Where(x => !x.Deactivated).ToList();
            foreach (var client in listToDisplay)
            {
                _mandantenList.Add(client);
            }

            _clientVersions = _clientService.GetDatabaseVersions(listToDisplay);
            _clientActiveEmplCount = _clientService.GetEmplActiveCount(listToDisplay);

            // Grid refreshen
            gridView.RefreshData();
            gridView.BestFitColumns();

            // Selection löschen
            gridView.ClearSelection();
        }

        /// <summary>
        /// Uses the focused row, not the checked rows. Double-clicking therefore edits the row
        /// under focus, whatever the checkbox selection is.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            var selected = gridView.GetFocusedRow() as IClient;

            var action = new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Resources.Mandant_editieren, args => ShowEditForm(selected));
            action.NoWaitForm().Execute();
        }

        private void ShowEditForm(IClient selected)
        {
            var form = new ClientEditForm { Client = selected };
            // The client is saved only when the dialog closes with OK. Cancel leaves the service
            // and the grid untouched.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                _clientService.Save(form.Client);

                RefreshDatasource();
            }
        }

        private void simpleButtonEditieren_Click(object sender, EventArgs e)
        {
            // First() relies on Edit being enabled only when exactly one row is checked.
            // gridView_SelectionChanged enforces that.
            var action = new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Resources.Mandant_editieren, args => ShowEditForm(GetSelectedClients().First()));
            action.NoWaitForm().Execute();
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            Logger.Debug("New Client");
            var action = new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Resources.Mandant_hinzufügen, args =>
            {
                
                var form = new ClientNewForm();
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshDatasource();
                }
            });

            action.NoWaitForm().Execute();
        }

        private void simpleButtonLöschen_Click(object sender, EventArgs e)
        {
            var selected = GetSelectedClients();
            if (selected.IsNullOrEmpty())
            {
                return;
            }

            var selectedNames = string.Join(Environment.NewLine, selected.Select(x => x.Catalog));
            // The confirmation lists every selected catalog, one per line. YesNoCancel is used,
            // but only Yes proceeds, so No and Cancel both abort.
            if (XtraMessageBox.Show(string.Format(Resources.Dadurch_wird_die_Datenbank__0__1__physisch_auf_dem_Datenbankserver_gelöscht__2_Trotzdem_fortfahren_
                   , selectedNames
                   , Environment.NewLine
                   , Environment.NewLine)
                   , Resources.Delete
                   , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var action = new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Resources.Mandant_löschen, args =>
                {
                    Logger.Debug("Start deleting clients");

                    // For each client, the user-role mappings are removed before the client
                    // itself. The grid is refreshed once after the whole batch.
                    foreach (var client in selected)
                    {
                        Logger.Debug($"Deleting mappings for client {client}");
                        _userRoleClientService.DeleteBy(client);

                        Logger.Debug($"Deleting client {client}");
                        _clientService.Delete(client);
                        Logger.Debug($"Client {client} successfully deleted");
                    }

                    RefreshDatasource();
                });
                action.NoWaitForm().Execute();
            }
        }

        private void gridControl_Load(object sender, EventArgs e)
        {
            // Skips loading in the designer, where the services and session are not available.
            if (DesignMode)
            {
                return;
            }
            RefreshDatasource();
        }

        private void simpleButtonImportieren_Click(object sender, EventArgs e)
        {
            var action = new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Resources.Mandanten_importieren, args =>
            {
                var form = new ClientImportForm();
                form.ShowDialog(this);

                // The list is reloaded only when the import dialog reports OK.
                if (form.DialogResult == DialogResult.OK)
                {
                    RefreshDatasource();
                }

            });
            action.NoWaitForm().Execute();
        }

        private void simpleButtonBackup_Click(object sender, EventArgs e)
        {
            var main = UIHelper.FindFormInstance<MainView>("MainView");
            // The client is captured before the action runs. That way the later success message
            // names the same client even if the selection changes.
            var client = GetSelectedClients().First();
            var action = new UIAction(main, Resources.Backup_Mandant, args =>
            {
                // The path is placed into args under the key "path" by the Validate step below.
                // Both sides must use the same key and type.
                var backupPath = args.GetParameter<string>("path");
                SplashScreenManager.ShowForm(main, typeof(CommonsUI.SimpleWaitForm), true, true, false);
                SplashScreenManager.Default.SendCommand(CommonsUI.SimpleWaitForm.WaitFormCommand.Message,
                    string.Format(Resources.ClientListForm_simpleButtonBackup_Click__0__Backup_wird_erstellt_in__1_, client.Name, backupPath));

                _clientService.Backup(client, backupPath);
            }).Validate(args => 
            {
                var browser = new XtraFolderBrowserDialog
                {
                    RootFolder = Environment.SpecialFolder.Desktop
                };
                // Cancelling the folder dialog makes Validate return false, so no backup is
                // attempted.
                if (browser.ShowDialog() == DialogResult.OK)
                {
                    args.AddParameter(typeof(string), "path", browser.SelectedPath);
                    return true;
                }

                return false;
            }).NoWaitForm()
            .PostProcess(args => 
            {
                // The wait form opened in the action body is closed before the success
                // notification is shown. FinallyProcess calls CloseForm(false) too.
                SplashScreenManager.CloseForm(false);
                NotificationHandler.ShowInfo(this, string.Format(Resources.Database_backup_von__0____1___wurde_erfolgreich_erstellt, client.Name, client.Catalog)); 
            })
            .FinallyProcess(args => SplashScreenManager.CloseForm(false));
        
            action.Execute();
        }

        private void simpleButtonDBRestore_Click(object sender, EventArgs e)
        {
            var main = UIHelper.FindFormInstance<MainView>("MainView");
            var action = new UIAction(main, Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant_wiederherstellen, args =>
            {
                var server = args.GetParameter<IDbServer>("server");
                // The client, server and file path all come from the restore dialog via args, not
                // from the grid selection. The dialog may therefore target a different server than
                // the client's current one.
                var client = args.GetParameter<IClient>("client");
                var filePath = args.GetParameter<string>("filePath");
                SplashScreenManager.ShowForm(main, typeof(CommonsUI.SimpleWaitForm), true, true, false);
                SplashScreenManager.Default.SendCommand(CommonsUI.SimpleWaitForm.WaitFormCommand.Message,
                   string.Format(Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant__0__wiederherstellen, client.Name));
                _clientService.Restore(server, client, filePath);
            }).Validate(args =>
            {
                var restoreForm = new RestoreClientForm
                {
                    Client = GetSelectedClients().First()
                };
                if (restoreForm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // A second confirmation names the catalog, client and target server. Only OK
                // continues; Cancel aborts before anything is passed on.
                if (XtraMessageBox.Show(string.Format(Resources.ClientListForm_simpleButtonDBRestore_Click_Sind_Sie_sicher__0_Mandant__1___2__auf__3__wird_überschrieben, Environment.NewLine, restoreForm.Client.Catalog, restoreForm.Client.Name, restoreForm.Server.Name),
                    Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant_überschreiben, 
                    MessageBoxButtons.OKCancel, 
                    MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return false;
                }
                args.AddParameter(typeof(IClient), "client", restoreForm.Client);
                args.AddParameter(typeof(IDbServer), "server", restoreForm.Server);
                args.AddParameter(typeof(string), "filePath", restoreForm.FileToRestore);
                return true;
            }).PostProcess(args =>
            {
                var server = args.GetParameter<IDbServer>("server");
                var client = args.GetParameter<IClient>("client");
                // Refreshes before closing the wait form, so versions and counts reflect the
                // restored database when the notification appears.
                RefreshDatasource();
                SplashScreenManager.CloseForm(false);
                NotificationHandler.ShowInfo(this, string.Format(Resources.ClientListForm_simpleButtonDBRestore_Click_Mandant__0___1__auf__2__wurde_erfolgreich_wiederhergestellt, client.Catalog, client.Name, server.Name));
            }).NoWaitForm()
            .FinallyProcess(args => SplashScreenManager.CloseForm(false));

            action.Execute();
        }

        /// <summary>
        /// Toggling the checkbox rebuilds the list, because inactive filtering happens only in
        /// RefreshDatasource.
        /// </summary>
        private void checkEditShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            RefreshDatasource();
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Rows that don't resolve to a client keep the default look.
            var client = gridView.GetRow(e.RowHandle) as IClient;
            if (client == null)
            {
                return;
            }

            if (client.Deactivated)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
            }

            // A missing version entry tints every cell of the row and replaces the version cell's
            // text. Otherwise, a version below 6.42 gets a lighter orange-red tint. Alpha 80 out
            // of 255 keeps the selection colour visible underneath.
            if (!_clientVersions.TryGetValue(client, out var version))
            {
                e.Appearance.BackColor = Color.FromArgb(80, Color.Crimson);
                if (e.Column == colVersion)
                {
                    e.DisplayText = Resources.Keine_Datenbank_gefunden;
                }
            }
            else if (version < 6.42)
            {
                e.Appearance.BackColor = Color.FromArgb(80, Color.OrangeRed);
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The unbound columns are filled from the cached lookups through the list-source
            // index. Indices that don't resolve to a client keep the grid's default text.
            if (!_mandantenList.TryGetValue(e.ListSourceRowIndex, out var client))
            {
                return;
            }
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
            // A client whose DbServer Id is not among the loaded servers keeps the default text in
            // this column.
            if (e.Column == colServer && _allServerList.TryGetValue(client.DbServer, out var server))
            {
                e.DisplayText = server.Name;
            }
            if (e.Column == colVersion && _clientVersions.TryGetValue(client, out var version))
            {
                // Formats with three decimals, so 6.42 shows as "6.420". Writing client.Version
                // here is what gridView_SelectionChanged later reads to decide whether migration
                // is allowed.
                e.DisplayText = version.ToString("0.000");
                client.Version = version;
            }

            if (e.Column == colActiveEmployeesCount && _clientActiveEmplCount.TryGetValue(client, out var count))
            {
                e.DisplayText = count.ToString();
            }

            if (e.Column == gridColumnMessage)
            {
                // Repeats the colouring rule as text: no version entry shows the not-found
                // message, and a version below 6.42 shows the message that it can't be migrated.
                if (!_clientVersions.TryGetValue(client, out var clientVersion))
                {
                    e.DisplayText = Resources.Keine_Datenbank_gefunden;
                }
                else if (clientVersion < 6.42)
                {
                    e.DisplayText = string.Format(PayrollAdminBIZ.Properties.Resources.ClientListForm_gridView_SelectionChanged_Mandanten_mit_Version_kleiner_als__0__können_nicht_migriert_werden, 6.42);
                }
            }
        }

        /// <summary>
        /// Builds migration input only from active clients whose server is known. Skipped clients
        /// are logged, not reported, so the result can be shorter than the input.
        /// </summary>
        private List<SM2.BIZ.Model.Xml.Client> ConvertClients(List<IClient> clients)
        {
            var newList = new List<SM2.BIZ.Model.Xml.Client>(clients.Count);
            foreach (var client in clients)
            {
                if (client.Deactivated)
                {
                    continue;
                }
                if (!_allServerList.TryGetValue(client.DbServer, out var server))
                {
                    Logger.Error($"Unable to find server with Id: {client.DbServer}");
                    continue;
                }
                newList.Add(new SM2.BIZ.Model.Xml.Client { Name = client.Name, Catalog = client.Catalog, DBServer = new Server { Name = server.Name, IntegratedSecurity = server.IntegratedSecurity, DBPassword = server.DBPassword, DBUser = server.DBUser } });
            }

            return newList;
        }

        /// <summary>
        /// Sets the progress bar's maximum on the open progress wait form.
        /// </summary>
        private void NotifyMax(object sender, GenericEventArgs<int> e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, e.Data);
        }

        /// <summary>
        /// Sends the caption first and then the progress value, so the text matches the step being
        /// reported.
        /// </summary>
        private void NotifyProgress(int? progress, string text)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Caption, text);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Action, progress);
        }

        private void simpleButtonMigrieren_Click(object sender, EventArgs e)
        {
            var migrationService = new MigrationService();

            var errors = new List<IErrorLog>();

            // Shared between the lambdas below: Init sets it, and the action body returns early
            // while it is false.
            bool schemaUpdateSuccessful = false;

            var action = new UIAction(this, "Datenbanken aktualisieren..", args =>
            {
                if (!schemaUpdateSuccessful)
                {
                    return;
                }

                // The maximum is the number of grid rows, while progress advances once per
                // migration action returned by the service.
                NotifyMax(this, new GenericEventArgs<int>(_mandantenList.Count));

                int progress = 0;
                foreach (var migrationAction in migrationService.GetMigrationActions())
                {
                    NotifyProgress(progress++, migrationAction.Info);
                    // Each migration action returns its own errors. They are collected here and
                    // shown together in PostProcess.
                    errors.AddRange(migrationAction.Action());
                }
            }).WaitForm(typeof(WaitFormWithProgBar)).Init(args =>
            {
                // Only the checked rows that pass ConvertClients are migrated. Deactivated or
                // server-less clients are silently skipped.
                var xmlClients = ConvertClients(GetSelectedClients());
                migrationService.Initialize(SessionManager.Current.Server.Name, xmlClients);

                // When the schema update fails, the dialog is shown here in Init, and the action
                // body then does nothing.
                schemaUpdateSuccessful = migrationService.TryUpdatingSchema(out var msg);

                if (!schemaUpdateSuccessful)
                {
                    // Mit Resultaten anzeigen
                    new CommonsUI.Forms.MigrationErrorsDialog(errors).ShowDialog(this);
                }
            }).Validate(args =>
            {
                // Precondition check before anything else. On failure, the service's errors are
                // joined line by line, logged and shown, and false stops the action.
                if (migrationService.Check())
                {
                    return true;
                }

                var msg = string.Join(Environment.NewLine, migrationService.Errors);
                Logger.Error($"DB-Precondition check failed: {msg}");
                XtraMessageBox.Show(msg, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }).PostProcess(args =>
            {
                // Refreshes so the new schema versions appear, then lists any errors gathered from
                // the migration actions.
                RefreshDatasource();

                if (errors.IsNotNullOrEmpty())
                {
                    new CommonsUI.Forms.MigrationErrorsDialog(errors).ShowDialog(this);
                };
            });

            action.Execute();
        }
        
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var selectedClients = GetSelectedClients();
            // Migration is allowed only if at least one row is checked and every checked client
            // has a version of 6.42 or higher. For example, a selection of 6.5 and 6.3 disables it
            // and shows the label. An empty selection disables it and hides the label.
            bool allowMigrate = selectedClients.IsNotNullOrEmpty() && selectedClients.All(x => x.Version >= 6.42);

            simpleButtonMigrieren.Enabled = allowMigrate;
            // Delete works on any non-empty selection. Backup, restore and edit below need exactly
            // one row, because their handlers call First().
            simpleButtonLöschen.Enabled = gridView.GetSelectedRows().Any();
            labelControlError.Visible = !selectedClients.IsNullOrEmpty() && !selectedClients.All(x => x.Version >= 6.42);
            labelControlError.Text = string.Format(PayrollAdminBIZ.Properties.Resources.ClientListForm_gridView_SelectionChanged_Mandanten_mit_Version_kleiner_als__0__können_nicht_migriert_werden, 6.42);
            simpleButtonBackup.Enabled = selectedClients.Count == 1;
            simpleButtonDBRestore.Enabled = selectedClients.Count == 1;
            simpleButtonEditieren.Enabled = selectedClients.Count == 1;
        }

        /// <summary>
        /// Collects the checked row handles as clients, skipping handles that aren't client rows.
        /// The result is empty when nothing is checked.
        /// </summary>
        private List<IClient> GetSelectedClients()
        {
            var selection = new List<IClient>();
            var selectedRows = gridView.GetSelectedRows();
            foreach (var rowIndex in selectedRows)
            {
                if (gridView.GetRow(rowIndex) is IClient client)
                {
                    selection.Add(client);
                }
            }
            return selection;
        }
    }
}
