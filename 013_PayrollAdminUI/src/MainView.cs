/*
 * Runs the administration shell: a ribbon window with an accordion menu on the left and a content
 * panel on the right that holds one embedded screen form at a time. Either constructor registers
 * the master database connection, sets the current user, builds the controls and shows the welcome
 * form, then opens a session through SessionManager. The session callback resolves the standard
 * role, filters the menu and reveals the navigation. The notification and update controllers are
 * created last and receive the role and version held at that moment. Logout clears the session,
 * drops the connection, disposes the container and restarts the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Commons.API.DAL;
using Commons.API.Service;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Forms.Client;
using PayrollAdminUI.Forms.Company;
using PayrollAdminUI.Forms.Extras;
using PayrollAdminUI.Forms.Params;
using PayrollAdminUI.Forms.Role;
using PayrollAdminUI.Forms.Server;
using PayrollAdminUI.Forms.Services;
using PayrollAdminUI.Forms.Stammdaten;
using PayrollAdminUI.Forms.User;
using NLog;
using PayrollAdminUI.Forms;
using PayrollAdminBIZ;
using PayrollAdminBIZ.IOC;
using CommonsUI.UIModel;
using PayrollAdminUI.Model;
using PayrollAdminUI.Session;
using Commons;
using Commons.API.Model;
using CommonsUI;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Navigation;
using PayrollAdminUI.Controllers;
using Commons.DAL;

namespace PayrollAdminUI
{
  public partial class MainView : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    /// <summary>
    /// Field initializers run before either constructor body, so these services are resolved from
    /// Bootstrapper before the master connection is registered.
    /// </summary>
    private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
    private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
    private readonly IUserContextService _userContextService = Bootstrapper.GetInstance<IUserContextService>();
    private readonly UpdateService.API.IUpdateService _updateService = Bootstrapper.GetInstance<UpdateService.API.IUpdateService>();
    private readonly Commons.API.Service.INotificationsService _notificationService = Bootstrapper.GetInstance<Commons.API.Service.INotificationsService>();

    /// <summary>
    /// Set only inside the session callback, to a matching instance from StandardRoles.StdRoles; it
    /// stays null until that callback runs.
    /// </summary>
    private RoleDefinition _currentRole;

    private NotificationsController _notificationController;
    private UpdateController _updateController;

    /// <summary>
    /// SysAdmin is in both lists, so an IsAdmin check also passes for system administrators.
    /// </summary>
    private readonly List<RoleDefinition> _admin = new List<RoleDefinition> { StandardRoles.SysAdmin, StandardRoles.Admin };
    private readonly List<RoleDefinition> _sysAdmin = new List<RoleDefinition> { StandardRoles.SysAdmin };
    /// <summary>
    /// Stays null when Utils.TryGetPayrollVersion reports failure.
    /// </summary>
    private Version _payrollVersion;

    /// <summary>
    /// The element the custom draw handler paints as active; null while the welcome form is shown.
    /// </summary>
    private AccordionControlElement _selectedAccordionControlElement;
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public MainView(IUserAuthContext ctx, ServerTreeNode server)
    {
      Logger.Debug("Starting PayrollAdminUI from Login");

      Logger.Debug("Adding connection to master DB");
      // The connection must be registered before any service call that reads the master database.
      InitConnection(_connectionProvider.GetConnectionString(Database.Master));
      // The user is set before Init so the session and controls see it.
      _connectionProvider.CurrentUser = ctx.User;

      Init();
      Init(ctx, server);
      InitControllers();
    }

    public MainView(LoginContext loginContext)
    {
      Logger.Debug("Starting PayrollAdminUI from Payroll client");

      Logger.Debug("Adding connection to master DB");
      InitConnection(loginContext.ConnectionString);

      Logger.Debug("Getting userCtx");
      // Needs the connection registered above, because the user and its context are loaded through
      // the services.
      var userCtx = GetUserAuthContext(loginContext.UserID);
      _connectionProvider.CurrentUser = userCtx.User;

      Init();
      Init(userCtx, new ServerTreeNode(loginContext.Server));
      InitControllers();
    }

    /// <summary>
    /// Registers the given connection string as the master database, together with the assemblies
    /// from AssemblyProvider.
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

    protected override void OnLoad(EventArgs e)
    {
      // Initializes the ribbon before the base OnLoad raises the Load event, so ribbon items are
      // fully built by the time handlers run.
      ribbonControl1.ForceInitialize();
      base.OnLoad(e);
    }

    private void InitControllers()
    {
      _notificationController = new NotificationsController(_notificationService, this, barNotificationButton, notificationsPanel, badgeNotifications);
      // Receives _currentRole and _payrollVersion as they are now, so it has to run after both
      // Init calls.
      _updateController = new UpdateController(this, _updateService, _notificationService, _currentRole, _payrollVersion);
    }

    private void Init()
    {
      InitializeComponent();
      // InitializeComponent must run first; every control touched from here on is created there.
      ribbonControl1.Minimized = true;

      if (Utils.TryGetPayrollVersion(out var payrollVersion))
      {
        _payrollVersion = payrollVersion;
        barStaticItemVersion.Caption = _payrollVersion.ToString(3);
      }

      // A splitter position of 0 hides the accordion until a session sets it to 190.
      splitContainerControl.SplitterPosition = 0;
      ShowWelcomeForm();
    }

    private bool IsSysAdmin(RoleDefinition role)
    {
      return _sysAdmin.Contains(role);
    }

    private bool IsAdmin(RoleDefinition role)
    {
      return _admin.Contains(role);
    }

    /// <summary>
    /// Client management is open to Admin and SysAdmin; every other entry is for SysAdmin only.
    /// Group headers are recomputed after the items so they reflect the final flags.
    /// </summary>
    private void ApplyAccessRights(IUserAuthContext ctx)
    {
      accordionControlElementUser.Visible = IsSysAdmin(_currentRole);
      accordionControlElementClient.Visible = IsAdmin(_currentRole);
      accordionControlElementRole.Visible = IsSysAdmin(_currentRole);
      accordionControlElementServer.Visible = IsSysAdmin(_currentRole);
      accordionControlElementCompany.Visible = IsSysAdmin(_currentRole);
      accordionControlElementTemplates.Visible = IsSysAdmin(_currentRole);
      accordionControlElementQstTarif.Visible = IsSysAdmin(_currentRole);
      accordionControlElementStammDaten.Visible = IsSysAdmin(_currentRole);
      accordionControlElementParams.Visible = IsSysAdmin(_currentRole);
      accordionControlElementAHV.Visible = IsSysAdmin(_currentRole);
      accordionControlElementSageImporter.Visible = IsSysAdmin(_currentRole);
      accordionControlElementPerformance.Visible = IsSysAdmin(_currentRole);
      accordionControlElementNetwork.Visible = IsSysAdmin(_currentRole);

      UpdateGroupVisibility();
      accordionControl1.ExpandAll();
    }

    /// <summary>
    /// Checks only the top-level elements, showing a group only when at least one of its direct
    /// children is visible. For an Admin, the Admin group stays visible through Client, while the
    /// template, services and tools groups are hidden.
    /// </summary>
    private void UpdateGroupVisibility()
    {
      foreach (AccordionControlElement element in accordionControl1.Elements)
      {
        if (element.Style == DevExpress.XtraBars.Navigation.ElementStyle.Group)
        {
          element.Visible = element.Elements.Any(x => x.Visible);
        }
      }
    }


    /// <summary>
    ///   Get the current security and acl rules for the current user
    /// </summary>
    private IUserAuthContext GetUserAuthContext(int userId)
    {
      // Loads the user by id, then asks the context service to build the rights for that user.
      var user = _userService.Get(userId);
      return _userContextService.Get(user);
    }

    //Display the different form when click in the left table
    private void ActivateForm(AccordionControlElement item, Form form)
    {
      using (new WaitCursor())
      {
        // The panel stays hidden while its content is swapped and is shown again once the new form
        // is in place.
        panelControlContent.Visible = false;
        panelControlContent.Controls.Clear();
        // A Form must stop being top-level before it can be added as a child control; it is then
        // docked to fill the panel without a border.
        form.TopLevel = false;
        form.Dock = DockStyle.Fill;
        form.FormBorderStyle = FormBorderStyle.None;
        panelControlContent.Controls.Add(form);
        form.Show();
        panelControlContent.Visible = true;
        // Stores the element for the custom draw handler, and Refresh repaints the menu so the
        // marker moves to it.
        _selectedAccordionControlElement = item;
        accordionControl1.SelectedElement = item;
        accordionControl1.Refresh();
      }
    }

    private void MainView_Load(object sender, EventArgs e)
    {

    }

    //When click logout button from Server/user database
    private void barButtonItemLogout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      //clear the field when click the logout button
      Logger.Debug("Logging out");
      // The UI reset runs as the callback passed to ClearSession.
      SessionManager.ClearSession(() =>
      {
        Logger.Debug("Clearing session");

        barSubItemLogin.Caption = null;
        barButtonItemLogout.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        barButtonItemLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        barStaticItemMasterDB.Caption = null;
        // Removes the master connection before Bootstrapper is disposed, and a fresh process is
        // started afterwards.
        _connectionProvider.RemoveConnection(Database.Master);
        splitContainerControl.SplitterPosition = 0;
        Bootstrapper.Dispose();
        Restart();
      });
    }

    /// <summary>
    /// Copies the current StartInfo and points it at the running executable. It then calls the
    /// non-public Application.ExitInternal through reflection, which is skipped if the method is
    /// not found, and starts the new process.
    /// </summary>
    public static void Restart()
    {
      Logger.Info("**** Restarting Admin UI");

      var startInfo = Process.GetCurrentProcess().StartInfo;
      startInfo.FileName = Application.ExecutablePath;
      typeof(Application).GetMethod("ExitInternal", BindingFlags.Static | BindingFlags.NonPublic)?.Invoke(null, null);
      Process.Start(startInfo);
    }

    private void ShowWelcomeForm()
    {
      Logger.Debug("Showing welcome form");

      barSubItemLogin.Caption = null;
      barButtonItemLogout.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      barButtonItemLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
      // Passing null means no menu entry is marked as active.
      ActivateForm(null, new WelcomeForm());
    }

    private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      new AboutBox().ShowDialog(this);
    }

    // Executed when connected successfully through both Login buttons
    private void Init(IUserAuthContext userCtx, ServerTreeNode server)
    {
      // User.Login is read without a null check here, while the callback below guards User with ?.
      Logger.Debug($"Creating session for user:{userCtx.User.Login} on {server.Name}");


      // All UI changes for the new session run inside this callback. The split container and panel
      // stay hidden until the role filter has been applied.
      SessionManager.NewSession(userCtx, server, () =>
      {
        splitContainerControl.Visible = false;
        panelControlContent.Visible = false;

        barSubItemLogin.Caption = userCtx.User?.Login ?? "";
        barButtonItemLogout.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        barButtonItemLogin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        barStaticItemMasterDB.Caption = server.Name ?? "";

        // Makes the accordion visible; it was at 0 since Init().
        splitContainerControl.SplitterPosition = 190;
        // Matches the context role to a standard role by name, ignoring case, so admin matches
        // Admin. First throws InvalidOperationException when no standard role has that name.
        _currentRole = StandardRoles.StdRoles.First(x => string.Equals(x.Name, userCtx.Role.Name, StringComparison.CurrentCultureIgnoreCase));
        ApplyAccessRights(userCtx);

        panelControlContent.Visible = true;
        splitContainerControl.Visible = true;
        barButtonItemAbout.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
      });
    }

    private void barButtonItemHilfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Fills the help URL template from the resources with the three-part version, for example
      // 4.2.1.
      Helper.OpenUri(string.Format(Properties.Resources.HelpOnlineUrl, _payrollVersion.ToString(3)));
    }

    private void MainView_Shown(object sender, EventArgs e)
    {
      // Control.Update paints any pending invalid areas first, so the window is drawn before the
      // update check starts. That check is not awaited.
      Update();
      _updateController.CheckUpdateAvailabilityAsync();
    }

    private void accordionControl1_SelectedElementChanged(object sender, DevExpress.XtraBars.Navigation.SelectedElementChangedEventArgs e)
    {
      // Repaints the accordion so the custom draw handler runs again for the old and the new
      // selection.
      e.Element.AccordionControl.Refresh();
    }

    private void accordionControl1_CustomDrawElement(object sender, DevExpress.XtraBars.Navigation.CustomDrawElementEventArgs e)
    {
      var normalColor = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default).Colors[DevExpress.Skins.CommonColors.Highlight];
      // The accent colour is sampled from pixel (3,3) of the skin's ProgressChunk image, so it
      // follows the active skin.
      var selectedColor = ((Bitmap)DevExpress.Skins.SkinManager.GetSkinElement(DevExpress.Skins.SkinProductId.Editors, DevExpress.LookAndFeel.UserLookAndFeel.Default, "ProgressChunk").Image.Image).GetPixel(3, 3);
      // The active entry gets a vertical bar ScaleHorizontal(3) wide, starting 2 px inside the
      // header, with the highlight colour filled right of it. With a header at X=10 and a scale
      // result of 3, the bar covers X 12 to 14 and the fill starts at 15.
      if (e.ObjectInfo.Element == _selectedAccordionControlElement)
      {
        e.Cache.FillRectangle(selectedColor, new Rectangle(new Point(e.ObjectInfo.HeaderBounds.Location.X + 2, e.ObjectInfo.HeaderBounds.Location.Y), new Size(ScaleHelper.ScaleHorizontal(3), e.ObjectInfo.HeaderBounds.Height)));
        var rectMove = new Point(e.ObjectInfo.HeaderBounds.Location.X + 2 + ScaleHelper.ScaleHorizontal(3), e.ObjectInfo.HeaderBounds.Location.Y);

        e.Cache.FillRectangle(normalColor, new Rectangle(rectMove, new Size(e.ObjectInfo.HeaderBounds.Width - ScaleHelper.ScaleHorizontal(3), e.ObjectInfo.HeaderBounds.Height)));
        e.DrawText();
        e.DrawImage();
        // Handled stops the default header painting from overdrawing the custom fill.
        e.Handled = true;
        return;
      }
      // Hovered items get the plain highlight; group headers and entries that are not hovered fall
      // through to default painting.
      if (e.ObjectInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot && e.ObjectInfo.Element.Style != DevExpress.XtraBars.Navigation.ElementStyle.Group)
      {
        e.Cache.FillRectangle(normalColor, e.ObjectInfo.HeaderBounds);
        e.DrawText();
        e.DrawImage();
        e.Handled = true;
      }
    }

    private void accordionControlElementUser_Click(object sender, EventArgs e)
    {
      // Each click builds a new form instance, so a screen opens in its initial state every time.
      ActivateForm(accordionControlElementUser, new UserListForm());
    }

    private void accordionControlElementClient_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementClient, new ClientListForm());
    }

    private void accordionControlElementRole_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementRole, new RoleListForm());
    }

    private void accordionControlElementServer_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementServer, new ServerListForm());
    }

    private void accordionControlElementTemplates_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementTemplates, new DBVorlageForm());
    }

    private void accordionControlElementQstTarif_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementQstTarif, new QstTarifImportForm());
    }

    private void accordionControlElementPerformance_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementPerformance, new PerformanceMonitorForm());
    }

    private void accordionControlElementNetwork_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementNetwork, new NetworkForm());
    }

    private void accordionControlElementSageImporter_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementSageImporter, new SageImporter());
    }

    private void accordionControlElementFak_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementFak, new FakForm());
    }

    private void accordionControlElementParams_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementParams, new ParamListForm());
    }

    private void accordionControlElement1_Click(object sender, EventArgs e)
    {
      // Wired in the designer to the Company element and opens the company list.
      ActivateForm(accordionControlElementCompany, new CompanyListForm());
    }

    private void accordionControlElementAHV_Click(object sender, EventArgs e)
    {
      ActivateForm(accordionControlElementAHV, new AhvForm());
    }
  }
}
