/*
 * Hosts a payroll administration main window that registers the master database connection, opens
 * a user session, hides menu entries by role and then shows a page in the content container.
 * Either constructor registers the connection first and then runs InitializeApp, which builds the
 * controls, opens the session, shows the welcome page and starts a background template update.
 * Every menu click goes through the private ActivateForm, which asks MainPageProvider for a page
 * and embeds it as a borderless child form. Logout clears the session, drops the connection,
 * disposes the service container and starts the executable again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using PayrollAdminBIZ;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.UIModel;
using NLog;
using PayrollAdminUI.Session;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Model;
using CommonsUI.Tooltip;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms
{
    internal partial class MainViewFluent : XtraForm
    {
        /// <summary>
        /// Stays null when Utils.TryGetPayrollVersion fails; the version caption, the help link and
        /// the welcome page all read it.
        /// </summary>
        private Version _payrollVersion;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// These initializers run before either constructor body, so every service is resolved from
        /// Bootstrapper before the master connection is registered.
        /// </summary>
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IUserContextService _userContextService = Bootstrapper.GetInstance<IUserContextService>();
        private readonly IVersionService _versionService = Bootstrapper.GetInstance<IVersionService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly ITemplateUpdateService _templateUpdateService = Bootstrapper.GetInstance<ITemplateUpdateService>();

        /// <summary>
        /// Null until the session callback in Init(userCtx, server) sets it; IsAdmin and IsSysAdmin
        /// both return false for null, so every page entry would be hidden.
        /// </summary>
        private RoleDefinition _currentRole = null;
        /// <summary>
        /// SysAdmin appears in both lists, so a SysAdmin passes IsAdmin as well, while a plain
        /// Admin passes only IsAdmin.
        /// </summary>
        private readonly List<RoleDefinition> _admin = new List<RoleDefinition>() { StandardRoles.SysAdmin, StandardRoles.Admin };
        private readonly List<RoleDefinition> _sysAdmin = new List<RoleDefinition>() { StandardRoles.SysAdmin };

        /// <summary>
        /// Used after an interactive login; the connection string comes from the provider's own
        /// master entry and is registered again before any session work.
        /// </summary>
        public MainViewFluent(IUserAuthContext ctx, ServerTreeNode server, CProperties properties)
        {
            Logger.Debug("Starting PayrollAdminUI from Login");
            Logger.Debug("Adding connection to master DB");
            InitConnection(_connectionProvider.GetConnectionString(Database.Master));
            _connectionProvider.CurrentUser = ctx.User;
            InitializeApp(ctx, server, properties);
        }
        /// <summary>
        /// Used when started from the payroll client: the connection string and user id come from
        /// loginContext, and the user lookup runs only after InitConnection.
        /// </summary>
        public MainViewFluent(LoginContext loginContext, CProperties properties)
        {
            Logger.Debug("Starting PayrollAdminUI from Payroll client");
            Logger.Debug("Adding connection to master DB:" + loginContext.ConnectionString);
            InitConnection(loginContext.ConnectionString);
            Logger.Debug("Getting userCtx");
            var userCtx = GetUserAuthContext(loginContext.UserID);
            _connectionProvider.CurrentUser = userCtx.User;
            InitializeApp(userCtx, new ServerTreeNode(loginContext.Server), properties);
        }

        public CProperties Properties { get; private set; }

        /// <summary>
        /// Created in Init and used by ActivateForm to supply a page for each PageType.
        /// </summary>
        private MainPageProvider _mainPageProvider;

        /// <summary>
        /// Being async void, this returns to InitializeApp at the first await, so the constructor
        /// finishes while servers are listed and templates are updated on a pool thread.
        /// </summary>
        private async void TryUpdateTemplates()
        {
            try
            {
                // The continuation is the task that gets awaited, so an exception it throws comes
                // back out of the await into the catch below.
                await Task.Run(() =>
                {
                    var servers = _serverService.GetAll();
                    _templateUpdateService.UpdateTemplates(servers, null);
                }).ContinueWith(x =>
                {
                    // Runs on the UI synchronization context; a successful update returns here and
                    // nothing is shown.
                    if (!x.IsFaulted) return;
                    if (x.Exception != null)
                    {
                        // Flatten unwraps nested aggregate exceptions, and the messages are joined
                        // one per line; for example, failures "A" and "B" give "A" and "B" on two
                        // lines in a single exception.
                        ReadOnlyCollection<Exception> inner = x.Exception.Flatten().InnerExceptions;
                        var message = string.Join(Environment.NewLine, inner.Select(y => y.Message));
                        throw new Exception(message);
                    }
                    else
                    {
                        throw new Exception(Resources.MainViewFluent_TryUpdateTemplates_Fehler_bei_der_Aktualisierung_der_Vorlagen);
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception e)
            {
                // The caught message goes into the formatted error text shown through
                // NotificationHandler on this form.
                NotificationHandler.ShowError(this, string.Format(Resources.MainViewFluent_TryUpdateTemplates_Fehler_bei_der_Aktualisierung_der_Vorlagen__0_, e.Message));
            }
        }

        /// <summary>
        /// Order matters: InitializeComponent inside Init() must create the controls before the
        /// session callback sets captions and visibility, and the welcome page needs the version
        /// and role that these calls set.
        /// </summary>
        private void InitializeApp(IUserAuthContext userAuthContext, ServerTreeNode server, CProperties properties)
        {
            Properties = properties;
            Init();
            Init(userAuthContext, server);
            ShowWelcomeForm();
            TryUpdateTemplates();
        }

        private void InitConnection(string connectionString)
        {
            _connectionProvider.AddConnection(new ConnectionConfig
            {
                Database = Database.Master,
                Assemblies = AssemblyProvider.Assemblies,
                ConnectionString = connectionString
            });
        }

        /// <summary>
        /// Runs InitializeComponent, so no control field may be used before this call.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            _mainPageProvider = new MainPageProvider();
            if (Utils.TryGetPayrollVersion(out Version version))
            {
                _payrollVersion = version;
                barStaticItemVersion.Caption = _payrollVersion.ToString(3);
                barStaticItemVersion.SuperTip = TooltipBuilder.GetSuperToolTip(_payrollVersion, v =>
                {
                    var s = $"Version {v.ToString(3)} Build: {version.Revision}";
                    // Takes the first version row and formats it as major.minor; with no rows
                    // dbVersion is null and string.Format leaves that spot empty.
                    var dbVersion = _versionService.GetAll().FirstOrDefault()?.Version?.ToString(2);
                    var serverInfo = $"{s}{Environment.NewLine}{string.Format(Resources.AboutBox_Details_Datenbank_Version, dbVersion)}";
                    return serverInfo;
                }, 200);
            }

            // Starts with no notification text and no bell icon.
            ClearStatusBarNotification();
        }

        private bool IsSysAdmin(RoleDefinition role) => _sysAdmin.Contains(role);
        private bool IsAdmin(RoleDefinition role) => _admin.Contains(role);

        /// <summary>
        /// Visibility is decided from _currentRole, not from ctx, so _currentRole must be set
        /// before this call.
        /// </summary>
        private void ApplyAccessRights(IUserAuthContext ctx)
        {
            accordionControlElementUser.Visible = IsSysAdmin(_currentRole);
            accordionControlElementClients.Visible = IsAdmin(_currentRole);
            accordionControlElementDBServer.Visible = IsSysAdmin(_currentRole);
            accordionControlElementLicenses.Visible = IsSysAdmin(_currentRole);
            accordionControlElementOptions.Visible = IsSysAdmin(_currentRole);
            accordionControlElementTaxAtSource.Visible = IsAdmin(_currentRole);
            accordionControlElementData.Visible = IsAdmin(_currentRole);
            accordionControlElementParams.Visible = IsAdmin(_currentRole);
            accordionControlElementPensions.Visible = IsAdmin(_currentRole);
            accordionControlElementChildAllowances.Visible = IsAdmin(_currentRole);
            accordionControlElementImportCytarel.Visible = IsSysAdmin(_currentRole);
            accordionControlElementProffixImport.Visible = IsSysAdmin(_currentRole);
            accordionControlElementDBMemoryUsage.Visible = IsSysAdmin(_currentRole);
            accordionControlElementSystemInfo.Visible = IsSysAdmin(_currentRole);
            // Group headers are recomputed from their children here, which overrides the value
            // just given to the Data group.
            UpdateGroupVisibility();
            accordionControl1.ExpandAll();
        }

        /// <summary>
        /// A group stays visible only while at least one of its children is visible; for a plain
        /// Admin the Tools group hides because all its entries need SysAdmin, while Administration
        /// keeps only Clients.
        /// </summary>
        private void UpdateGroupVisibility()
        {
            foreach (AccordionControlElement e in accordionControl1.Elements)
            {
                if (e.Style == ElementStyle.Group)
                {
                    e.Visible = e.Elements.Any(x => x.Visible);
                }
            }
        }

        private IUserAuthContext GetUserAuthContext(int userId)
        {
            var user = _userService.Get(userId);
            var ctx = _userContextService.Get(user);
            return ctx;
        }

        /// <summary>
        /// Finds the menu entry whose int Tag equals the page type's numeric value, looking only at
        /// the second level under the groups.
        /// </summary>
        public void ActivateForm(MainPageProvider.PageType type, Action<XtraForm> afterloadingAction = null)
        {
            // An entry whose Tag is not a boxed int never matches; with no match item is null and
            // the page opens like the welcome page, with a white background and nothing selected.
            var item = accordionControl1.Elements.SelectMany(x => x.Elements).FirstOrDefault(x => x.Tag is int tag && tag == (int)type);
            ActivateForm(item, type, afterloadingAction);
        }

        /// <summary>
        /// Replaces the container content with the requested page while a wait cursor is shown.
        /// </summary>
        private void ActivateForm(AccordionControlElement item, MainPageProvider.PageType type, Action<XtraForm> afterloadingAction = null)
        {
            using (new WaitCursor())
            {
                // The notification item is shown only when the session user's options enable
                // update checks.
                barStaticItemNotifications.Visibility = Session.SessionManager.Current.UserAuthContext.UserOptions.CheckUpdates ? BarItemVisibility.Always : BarItemVisibility.Never;
                fluentDesignFormContainer1.Visible = false;
                fluentDesignFormContainer1.BackColor = item == null ? Color.White : Color.FromArgb(0, 0, 0, 0);
                // The container is hidden while its content is swapped and shown again after the
                // new page is shown; the page it held is closed once the current event is done.
                foreach (var previous in fluentDesignFormContainer1.Controls.OfType<Control>().ToList())
                    BeginInvoke(new Action(previous.Dispose));
                fluentDesignFormContainer1.Controls.Clear();
                var form = _mainPageProvider.GetPage(type);
                // A Form has to be non-top-level before WinForms lets it be added to another
                // control's Controls collection.
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                form.FormBorderStyle = FormBorderStyle.None;
                fluentDesignFormContainer1.Controls.Add(form);
                // When the page sets a minimum size, the container takes over the page's
                // AutoScrollMinSize.
                if (!form.MinimumSize.IsEmpty)
                {
                    fluentDesignFormContainer1.AutoScrollMinSize = form.AutoScrollMinSize;
                }
                if (form is IAccordionDynamicTitle sForm)
                {
                    sForm.Update(item);
                }
                form.Show();
                fluentDesignFormContainer1.Visible = true;
                accordionControl1.SelectedElement = item;
                // The reset button keeps the page in its Tag so barButtonItemResetWindow_ItemClick
                // can restore that page's layout; pages without ILayoutRestoreable hide the
                // button.
                if (form is ILayoutRestoreable layoutRestoreable)
                {
                    barButtonItemResetWindow.Visibility = BarItemVisibility.Always;
                    barButtonItemResetWindow.Tag = layoutRestoreable;
                }
                else
                {
                    barButtonItemResetWindow.Visibility = BarItemVisibility.Never;
                    barButtonItemResetWindow.Tag = null;
                }

                // The action runs inside the wait cursor scope, after the page is shown and
                // selected, so it can override settings made above.
                if (afterloadingAction == null) return;
                afterloadingAction.Invoke(form);
            }
        }

        private void accordionControlElementUser_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementUser, MainPageProvider.PageType.Users);
        private void accordionControlElementDBServer_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementDBServer, MainPageProvider.PageType.Servers);
        private void accordionControlElementClients_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementClients, MainPageProvider.PageType.Clients);
        private void accordionControlElementLicenses_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementLicenses, MainPageProvider.PageType.Licenses);
        private void accordionControlElementOptions_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementOptions, MainPageProvider.PageType.Options);
        private void accordionControlElementTaxAtSource_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementTaxAtSource, MainPageProvider.PageType.QstTariffs);
        private void accordionControlElementPensions_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementPensions, MainPageProvider.PageType.Ahv);
        private void accordionControlElementChildAllowances_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementChildAllowances, MainPageProvider.PageType.Fak);
        private void accordionControlElementParams_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementParams, MainPageProvider.PageType.Parameters);
        private void accordionControlElementImportCytarel_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementImportCytarel, MainPageProvider.PageType.SageImporter);
        private void accordionControlElementProffixImport_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementProffixImport, MainPageProvider.PageType.ObbenixLohnImporter);
        private void accordionControlElementDBMemoryUsage_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementDBMemoryUsage, MainPageProvider.PageType.DatabaseUsage);
        private void accordionControlElementSystemInfo_Click(object sender, EventArgs e) => ActivateForm(accordionControlElementSystemInfo, MainPageProvider.PageType.SystemInfo);

        /// <summary>
        /// The session is cleared first; the callback then resets the header captions, drops the
        /// connection and restarts.
        /// </summary>
        private void barButtonItemLogout2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Logger.Debug("Logging out");
            SessionManager.ClearSession(() =>
            {
                Logger.Debug("Clearing session");
                barSubItemLogin2.Caption = null;
                barStaticItemMasterDB.Caption = null;

                // The connection is removed before Bootstrapper.Dispose, since _connectionProvider
                // comes from that container.
                _connectionProvider.RemoveConnection(Database.Master);
                Bootstrapper.Dispose();

                Restart();
            });
        }

        private void barButtonItemHelp2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Relies on _payrollVersion from Init; its three-part form is put into the help link.
            Helper.OpenUri(string.Format(Resources.HelpOnlineUrl, _payrollVersion.ToString(3)));
        }

        private void barButtonItemHome2_ItemClick(object sender, ItemClickEventArgs e) => ShowWelcomeForm();
        
         /// <summary>
         /// Reuses the current process's StartInfo with the executable path set as the file name,
         /// so the new instance runs the same program.
         /// </summary>
         private static void Restart()
        {
            Logger.Info("**** Restarting Admin UI");
            var psi = Process.GetCurrentProcess().StartInfo;
            psi.FileName = Application.ExecutablePath;
            // Looks up a non-public static method of Application by name and calls it only if
            // found, before the new process is started; where it is missing (Mono), this process
            // ends once the new one is started.
            var exitInternal = typeof(Application).GetMethod("ExitInternal", BindingFlags.NonPublic | BindingFlags.Static);
            exitInternal?.Invoke(null, null);
            Process.Start(psi);
            if (exitInternal == null)
                Environment.Exit(0);
        }

        /// <summary>
        /// The caption and bell icon are set here, while the item's visibility is set in
        /// ActivateForm from the user's CheckUpdates option.
        /// </summary>
        public void AddStatusBarNotification(string message)
        {
            barStaticItemNotifications.Caption = message;
            barStaticItemNotifications.ImageOptions.SvgImage = Resources.Ringer;
        }

        public void ClearStatusBarNotification()
        {
            barStaticItemNotifications.Caption = null;
            barStaticItemNotifications.ImageOptions.SvgImage = null;
        }

        /// <summary>
        /// Opens the welcome page with no menu entry, gives it a WelcomeFormService built from this
        /// form, the role and the version, then hides the notification item.
        /// </summary>
        private void ShowWelcomeForm()
        {
            // The cast assumes the provider returns a WelcomeForm for PageType.Welcome; any other
            // page type would throw InvalidCastException.
            ActivateForm(null, MainPageProvider.PageType.Welcome, f =>
            {
                ((WelcomeForm)f).WelcomeFormService = new WelcomeFormService(this, _currentRole, _payrollVersion);
                barStaticItemNotifications.Visibility = BarItemVisibility.Never;
            });
        }

        private void Init(IUserAuthContext userCtx, ServerTreeNode server)
        {
            // The callback given to NewSession sets the header, the role and the menu rights for
            // this user.
            Logger.Debug("Creating session for user:" + userCtx.User.Login + " on " + server.Name);
            SessionManager.NewSession(userCtx, server, () =>
            {
                fluentDesignFormContainer1.Visible = false;

                barSubItemLogin2.Caption = userCtx.User?.Login ?? "";
                barSubItemLogin2.ShowMenuCaption = true;
                bar2.ForceUpdateBar();
                barButtonItemLogout2.Visibility = BarItemVisibility.Always;
                barStaticItemMasterDB.Caption = server.Name ?? "";
                // Role names are matched against the standard roles ignoring case; if no name
                // matches, First throws InvalidOperationException.
                _currentRole = StandardRoles.StdRoles.First(x => string.Equals(x.Name, userCtx.Role.Name, StringComparison.CurrentCultureIgnoreCase));
                ApplyAccessRights(userCtx);
                fluentDesignFormContainer1.Visible = true;
            });
        }

        private void MainViewFluent_Shown(object sender, EventArgs e)
        {
            // Control.Update forces the invalidated parts of the form to repaint at once after it
            // first appears.
            Update();
        }

        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            if (e.SelectedObject is BarItemLink link && link.Item.SuperTip == null)
            {
                // Tooltip nur anzeigen wenn auch wirklich eins da ist.
                e.Show = false;
            }
        }

        private void barStaticItemNotifications_ItemClick(object sender, ItemClickEventArgs e) => ShowWelcomeForm();

        private void barButtonItemResetWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag is null when the current page has no layout to restore, so the click then does
            // nothing.
            if (barButtonItemResetWindow.Tag is ILayoutRestoreable restoreable)
            {
                restoreable.RestoreDefault();
            }
        }
    }
}
