/*
 * Hosts the administrator shell. Each constructor registers the master database connection, sets
 * the current user on the connection provider, then runs InitializeApp, which builds the controls,
 * opens a session, shows the welcome page and starts a background template update. Clicking a
 * navigation element calls ActivateForm, which embeds a new child form into the single content
 * container and links the reset-layout button to it. The role resolved at session start decides
 * which navigation entries and groups are visible. Logging out clears the session, drops the
 * master connection, disposes the service container and restarts the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Tooltip;
using CommonsUI.UIModel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using PayrollAdminBIZ;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms.Client;
using PayrollAdminUI.Forms.License;
using PayrollAdminUI.Forms.Params;
using PayrollAdminUI.Forms.Server;
using PayrollAdminUI.Forms.Services;
using PayrollAdminUI.Forms.Stammdaten;
using PayrollAdminUI.Forms.Tools;
using PayrollAdminUI.Forms.User;
using PayrollAdminUI.Model;
using PayrollAdminUI.Session;

namespace PayrollAdminUI.Forms
{
    /// <summary>
    ///     Ein Fluent Design Form als Basis für das Administrator Programm.
    /// </summary>
    public partial class MainViewFluent : XtraForm
    {
        static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Field initializers resolve these services from the Bootstrapper before either
        /// constructor body runs, so the container must be ready before the form is constructed.
        /// </summary>
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IUserContextService _userContextService = Bootstrapper.GetInstance<IUserContextService>();
        private readonly IVersionService _versionService = Bootstrapper.GetInstance<IVersionService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly ITemplateUpdateService _templateUpdateService = Bootstrapper.GetInstance<ITemplateUpdateService>();
        /// <summary>
        /// SysAdmin is in both lists, so IsAdmin is also true for it: a SysAdmin sees every entry,
        /// while an Admin sees only the entries gated by IsAdmin.
        /// </summary>
        private readonly List<RoleDefinition> _admin = new List<RoleDefinition>() { StandardRoles.SysAdmin, StandardRoles.Admin };
        private readonly List<RoleDefinition> _sysAdmin = new List<RoleDefinition>() { StandardRoles.SysAdmin };
        /// <summary>
        /// Init sets this only when Utils.TryGetPayrollVersion succeeds. The help link and the
        /// welcome page service read it.
        /// </summary>
        private Version _payrollVersion;
        /// <summary>
        /// Assigned inside the session callback in Init(userCtx, server). ApplyAccessRights and the
        /// welcome page read it.
        /// </summary>
        private RoleDefinition _currentRole;

        /// <summary>
        /// Used after an interactive login. The master connection string comes from the provider
        /// itself, and the auth context that was already built is passed through.
        /// </summary>
        public MainViewFluent(IUserAuthContext ctx, ServerTreeNode server)
        {
            Logger.Debug("Starting PayrollAdminUI from Login");
            Logger.Debug("Adding connection to master DB");
            InitConnection(_connectionProvider.GetConnectionString(Database.Master));
            _connectionProvider.CurrentUser = ctx.User;

            InitializeApp(ctx, server);
        }

        /// <summary>
        /// Used when started from the payroll client. The connection string arrives in the login
        /// context and is registered before the user id is turned into an auth context, so the
        /// master connection exists before any service call in this constructor.
        /// </summary>
        public MainViewFluent(LoginContext loginContext)
        {
            Logger.Debug("Starting PayrollAdminUI from Payroll client");
            Logger.Debug("Adding connection to master DB");
            InitConnection(loginContext.ConnectionString);
            Logger.Debug("Getting userCtx");
            var userCtx = GetUserAuthContext(loginContext.UserID);
            _connectionProvider.CurrentUser = userCtx.User;

            InitializeApp(userCtx, new ServerTreeNode(loginContext.Server));
        }

        /// <summary>
        /// Runs UpdateTemplates for every server from the server service on a pool thread, so the
        /// UI is not blocked. The continuation runs on the UI synchronization context and turns a
        /// faulted task into one exception whose message joins all flattened inner messages with
        /// newlines. Awaiting the continuation rethrows that exception here, and the catch shows it
        /// as an error notification. Because the method is async void, the caller returns at the
        /// first await.
        /// </summary>
        private async void TryUpdateTemplates()
        {
            try
            {
                await Task.Run(()=>
                {
                    _templateUpdateService.UpdateTemplates(_serverService.GetAll());

                }).ContinueWith(x =>
                {
                    if (x.IsFaulted)
                    {
                        // Falls back to the fixed resource text when the fault carries no
                        // exception object.
                        if (x.Exception != null)
                            throw new Exception(string.Join(Environment.NewLine, x.Exception.Flatten().InnerExceptions.Select(y => y.Message)));
                        throw new Exception(Properties.Resources.MainViewFluent_TryUpdateTemplates_Fehler_bei_der_Aktualisierung_der_Vorlagen);
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception e)
            {
                NotificationHandler.ShowError(this, string.Format(Properties.Resources.MainViewFluent_TryUpdateTemplates_Fehler_bei_der_Aktualisierung_der_Vorlagen__0_, e.Message));
            }
        }

        /// <summary>
        /// Order matters. Init() creates the controls, and the session callback sets _currentRole
        /// and the visibility. ShowWelcomeForm then passes that role to the welcome page, and the
        /// template update starts last.
        /// </summary>
        private void InitializeApp(IUserAuthContext userAuthContext, ServerTreeNode server)
        {
            Init();
            Init(userAuthContext, server);
            ShowWelcomeForm();
            TryUpdateTemplates();
        }

        /// <summary>
        /// Registers only the master database, with the assemblies from AssemblyProvider, under the
        /// given connection string.
        /// </summary>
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
        /// InitializeComponent must run first because every step below touches designer controls.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            if (Utils.TryGetPayrollVersion(out var version))
            {
                _payrollVersion = version;
                barStaticItemVersion.Caption = _payrollVersion.ToString(3);
                barStaticItemVersion.SuperTip = TooltipBuilder.GetSuperToolTip(_payrollVersion, v =>
                {
                    var local = $"Version {v.ToString(3)} Build: {version.Revision}";
                    // The database version comes from the first entry of the version service. If
                    // there is none, the null-conditional chain yields null and string.Format
                    // inserts an empty value.
                    var dbVersion = _versionService.GetAll().FirstOrDefault()?.Version?.ToString(2);
                    return local + Environment.NewLine + string.Format(Properties.Resources.AboutBox_Details_Datenbank_Version, dbVersion);
                }, 200);
            }

            // The status bar starts with an empty notification caption and no icon.
            ClearStatusBarNotification();
        }


        /// <summary>
        /// Both checks test membership in the fixed lists above, so a role outside them sees
        /// nothing gated by them.
        /// </summary>
        private bool IsSysAdmin(RoleDefinition role) => _sysAdmin.Contains(role);
        private bool IsAdmin(RoleDefinition role) => _admin.Contains(role);

        /// <summary>
        /// Shows or hides each navigation entry from _currentRole. Example for Admin: User,
        /// DBServer, Licenses and every Tools entry are hidden, while Clients and the four Data
        /// entries stay visible. After UpdateGroupVisibility the Administration and Data groups
        /// show and Tools disappears.
        /// </summary>
        private void ApplyAccessRights(IUserAuthContext ctx)
        {
            accordionControlElementUser.Visible = IsSysAdmin(_currentRole);
            accordionControlElementClients.Visible = IsAdmin(_currentRole);
            accordionControlElementDBServer.Visible = IsSysAdmin(_currentRole);
            accordionControlElementLicenses.Visible = IsSysAdmin(_currentRole);
            accordionControlElementTaxAtSource.Visible = IsAdmin(_currentRole);
            accordionControlElementData.Visible = IsAdmin(_currentRole);
            accordionControlElementParams.Visible = IsAdmin(_currentRole);
            accordionControlElementPensions.Visible = IsAdmin(_currentRole);
            accordionControlElementChildAllowances.Visible = IsAdmin(_currentRole);
            accordionControlElementImportCytarel.Visible = IsSysAdmin(_currentRole);
            accordionControlElementProffixImport.Visible = IsSysAdmin(_currentRole);
            accordionControlElementDBMemoryUsage.Visible = IsSysAdmin(_currentRole);
            accordionControlElementSystemInfo.Visible = IsSysAdmin(_currentRole);

            // Group visibility is computed from the children, so this call must follow the
            // assignments above. ExpandAll then opens every group.
            UpdateGroupVisibility();
            accordionControl1.ExpandAll();
        }

        private void UpdateGroupVisibility()
        {
            // Only top-level elements are checked. Each one styled as Group becomes visible
            // exactly when at least one direct child is visible, so an empty group disappears
            // instead of showing a bare header.
            foreach (AccordionControlElement accordGroup in accordionControl1.Elements)
            {
                if(accordGroup.Style == ElementStyle.Group)
                    accordGroup.Visible = accordGroup.Elements.Any(x => x.Visible);
            }
        }

        /// <summary>
        /// Loads the user by id and builds the auth context from that user.
        /// </summary>
        private IUserAuthContext GetUserAuthContext(int userId) => _userContextService.Get(_userService.Get(userId));

        /// <summary>
        /// Embeds a form in the content container in place of whatever was there before. The
        /// container is hidden during the swap and shown after the form is shown, so the change
        /// appears as one step. The wait cursor covers the whole process.
        /// </summary>
        private void ActivateForm(AccordionControlElement item, XtraForm form, Action<XtraForm> afterloadingAction = null)
        {
            using (new WaitCursor())
            {
                barStaticItemNotifications.Visibility = BarItemVisibility.Always;
                fluentDesignFormContainer1.Visible = false;
                // Pages opened without a navigation element, such as the welcome page, get an
                // opaque white background. Pages opened from the accordion get a fully transparent
                // one (alpha 0).
                fluentDesignFormContainer1.BackColor = item == null ? Color.White : Color.FromArgb(0, 0, 0, 0);
                fluentDesignFormContainer1.Controls.Clear();
                // WinForms only lets a Form be added to another control's Controls collection once
                // it is no longer top level. The form is then borderless and fills the container.
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                form.FormBorderStyle = FormBorderStyle.None;
                fluentDesignFormContainer1.Controls.Add(form);
                
                //if form has a size we need to update scroller settings
                if (!form.MinimumSize.IsEmpty)
                {
                    fluentDesignFormContainer1.AutoScrollMinSize = form.AutoScrollMinSize;
                }

                // Lets the form adjust the element's title before it is shown.
                if (form is IAccordionDynamicTitle customAcc)
                {
                    customAcc.Update(item);
                }
                form.Show();
                fluentDesignFormContainer1.Visible = true;

                // Passing null for the welcome page leaves no accordion element selected.
                accordionControl1.SelectedElement = item;
                // The reset button is visible only for forms that can restore their layout, and
                // its Tag keeps that form for barButtonItemResetWindow_ItemClick. Otherwise the
                // Tag is cleared so no earlier form gets restored.
                if (form is ILayoutRestoreable restoreForm)
                {
                    barButtonItemResetWindow.Visibility = BarItemVisibility.Always;
                    barButtonItemResetWindow.Tag = restoreForm;
                }
                else
                {
                    barButtonItemResetWindow.Visibility = BarItemVisibility.Never;
                    barButtonItemResetWindow.Tag = null;

                }

                // Runs last, so it can override settings made above. The welcome page uses this to
                // hide the notification item that was set to Always at the start.
                afterloadingAction?.Invoke(form);
            }
        }

        /// <summary>
        /// Each navigation handler creates a new form instance on every click and passes it to
        /// ActivateForm together with its own element.
        /// </summary>
        private void accordionControlElementUser_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementUser, new UserListForm());
        }

        private void accordionControlElementDBServer_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementDBServer, new ServerListForm());
        }

        private void accordionControlElementClients_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementClients, new ClientListForm());
        }

        private void accordionControlElementLicenses_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementLicenses, new LicenseListForm());
        }

        private void accordionControlElementTaxAtSource_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementTaxAtSource, new QstTarifImportForm());
        }

        private void accordionControlElementPensions_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementPensions, new AhvForm());
        }

        private void accordionControlElementChildAllowances_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementChildAllowances, new FakForm());
        }

        private void accordionControlElementParams_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementParams, new ParamListForm());
        }

        private void accordionControlElementImportCytarel_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementImportCytarel, new SageImporter());
        }

        private void accordionControlElementProffixImport_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementProffixImport, new ObbenixLohnImporter());
        }

        private void accordionControlElementDBMemoryUsage_Click(object sender, EventArgs e)
        {
            ActivateForm(accordionControlElementDBMemoryUsage, new DatabaseUsageForm());
        }

        private void accordionControlElementSystemInfo_Click(object sender, System.EventArgs e)
        {
            ActivateForm(accordionControlElementSystemInfo, new SystemInfoFrom());
        }

        /// <summary>
        /// The session callback clears the login and server captions, removes the master connection
        /// before disposing the Bootstrapper that supplied the provider, and then restarts the
        /// application.
        /// </summary>
        private void barButtonItemLogout2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Logger.Debug("Logging out");
            SessionManager.ClearSession(() =>
            {
                Logger.Debug("Clearing session");
                barSubItemLogin2.Caption = null;
                barStaticItemMasterDB.Caption = null;
                _connectionProvider.RemoveConnection(Database.Master);
                Bootstrapper.Dispose();
                Restart();
            });
        }

        private void barButtonItemHelp2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help address is the resource URL with the three-part payroll version inserted.
            Commons.Helper.OpenUri(string.Format(Properties.Resources.HelpOnlineUrl, _payrollVersion.ToString(3)));
        }

        private void barButtonItemHome2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works like ShowWelcomeForm: it opens a new welcome page, which hides the
            // notification item once loaded.
            ActivateForm(null, new WelcomeForm { WelcomeFormService = new WelcomeFormService(this, _currentRole, _payrollVersion)}, form =>
            {
                barStaticItemNotifications.Visibility = BarItemVisibility.Never;
            });
        }

        /// <summary>
        /// Copies the current process start info, points it at the executable, calls the non-public
        /// Application.ExitInternal found by reflection and then starts the new process. If that
        /// method is not found, the null-conditional skips the call and the new process is still
        /// started.
        /// </summary>
        private static void Restart()
        {
            Logger.Info("**** Restarting Admin UI");
            var info = Process.GetCurrentProcess().StartInfo;
            info.FileName = Application.ExecutablePath;
            typeof(Application).GetMethod("ExitInternal", BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
            Process.Start(info);
        }

        /// <summary>
        /// Public, so other code can put a message with the bell icon into the status bar.
        /// ClearStatusBarNotification removes both.
        /// </summary>
        public void AddStatusBarNotification(string message)
        {
            barStaticItemNotifications.Caption = message;
            barStaticItemNotifications.ImageOptions.SvgImage = Properties.Resources.Ringer;
        }

        public void ClearStatusBarNotification()
        {
            barStaticItemNotifications.Caption = null;
            barStaticItemNotifications.ImageOptions.SvgImage = null;
        }

        private void ShowWelcomeForm()
        {
            Logger.Debug("Showing welcome form");
            ActivateForm(null, new WelcomeForm
            {
                WelcomeFormService = new WelcomeFormService(this, _currentRole, _payrollVersion)
            }, form => { barStaticItemNotifications.Visibility = BarItemVisibility.Never; });
        }

        /// <summary>
        /// Opens the session. In the callback it fills the login and server captions, resolves the
        /// role and applies access rights while the content container is hidden.
        /// </summary>
        private void Init(IUserAuthContext userCtx, ServerTreeNode server)
        {
            Logger.Debug("Creating session for user:" + userCtx.User.Login + " on " + server.Name);
            SessionManager.NewSession(userCtx, server, () =>
            {
                fluentDesignFormContainer1.Visible = false;
                barSubItemLogin2.Caption = userCtx.User?.Login ?? "";
                barSubItemLogin2.ShowMenuCaption = true;

                bar2.ForceUpdateBar();
                barButtonItemLogout2.Visibility = BarItemVisibility.Always;
                barStaticItemMasterDB.Caption = server.Name ?? "";
                // The role is matched by name against the standard roles, ignoring case under the
                // current culture. First throws InvalidOperationException if no standard role
                // matches.
                _currentRole = StandardRoles.StdRoles.First(x => string.Equals(x.Name, userCtx.Role.Name, StringComparison.CurrentCultureIgnoreCase)); ;
                ApplyAccessRights(userCtx);
                fluentDesignFormContainer1.Visible = true;
            });
        }

        private void MainViewFluent_Shown(object sender, EventArgs e)
        {
            // Control.Update makes the form repaint its invalid regions right after it is first
            // shown.
            Update();
        }

        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            // Suppresses the tooltip for bar links whose item has no SuperTip, so empty tips are
            // not shown.
            if (e.SelectedObject is BarItemLink link && link.Item.SuperTip == null)
            {
                e.Show = false;
            }
        }

        private void barStaticItemNotifications_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking the notification returns to the welcome page.
            ShowWelcomeForm();
        }

        private void barButtonItemResetWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag holds the last activated form that implements ILayoutRestoreable. When it is
            // null, nothing happens.
            if (barButtonItemResetWindow.Tag is ILayoutRestoreable window)
            {
                window.RestoreDefault();
            }
        }
    }
}
