namespace PayrollAdminUI
{
  partial class MainView
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
      this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
      this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
      this.accordionControlElementAdminGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementUser = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementClient = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementCompany = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementRole = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementServer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementDBTemplatesGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementTemplates = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementStammDaten = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementQstTarif = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementAHV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementFak = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementParams = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementServicesGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementSageImporter = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementToolsGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementPerformance = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.accordionControlElementNetwork = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
      this.notificationsPanel = new CommonsUI.UserControls.Notifications.NotificationsPanel();
      this.notificationPanel = new DevExpress.Utils.FlyoutPanelControl();
      this.serverTreeNodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
      this.addUser = new DevExpress.XtraNavBar.NavBarItem();
      this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.barNotificationButton = new DevExpress.XtraBars.BarButtonItem();
      this.barStaticItemMasterDB = new DevExpress.XtraBars.BarStaticItem();
      this.barSubItemLogin = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemLogout = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemLogin = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemHilfe = new DevExpress.XtraBars.BarButtonItem();
      this.barStaticItemVersion = new DevExpress.XtraBars.BarStaticItem();
      this.ribbonPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroupHilfe = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.adornerUIManager1 = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
      this.badgeNotifications = new DevExpress.Utils.VisualEffects.Badge();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
      this.splitContainerControl.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
      this.splitContainerControl.Panel2.SuspendLayout();
      this.splitContainerControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
      this.panelControlContent.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.notificationsPanel)).BeginInit();
      this.notificationsPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.notificationPanel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.serverTreeNodeBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // splitContainerControl
      // 
      resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
      this.splitContainerControl.Name = "splitContainerControl";
      // 
      // splitContainerControl.Panel1
      // 
      resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
      this.splitContainerControl.Panel1.Controls.Add(this.accordionControl1);
      // 
      // splitContainerControl.Panel2
      // 
      resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
      this.splitContainerControl.Panel2.Controls.Add(this.panelControlContent);
      this.splitContainerControl.SplitterPosition = 199;
      // 
      // accordionControl1
      // 
      resources.ApplyResources(this.accordionControl1, "accordionControl1");
      this.accordionControl1.AllowHtmlText = false;
      this.accordionControl1.AllowItemSelection = true;
      this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementAdminGroup,
            this.accordionControlElementDBTemplatesGroup,
            this.accordionControlElementStammDaten,
            this.accordionControlElementServicesGroup,
            this.accordionControlElementToolsGroup});
      this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
      this.accordionControl1.LookAndFeel.SkinName = "Office 2013 Light Gray";
      this.accordionControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.accordionControl1.Name = "accordionControl1";
      this.accordionControl1.OptionsFooter.ActiveGroupDisplayMode = DevExpress.XtraBars.Navigation.ActiveGroupDisplayMode.GroupHeaderAndContent;
      this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Fluent;
      this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
      this.accordionControl1.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.accordionControl1_SelectedElementChanged);
      this.accordionControl1.CustomDrawElement += new DevExpress.XtraBars.Navigation.CustomDrawElementEventHandler(this.accordionControl1_CustomDrawElement);
      // 
      // accordionControlElementAdminGroup
      // 
      resources.ApplyResources(this.accordionControlElementAdminGroup, "accordionControlElementAdminGroup");
      this.accordionControlElementAdminGroup.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementAdminGroup.Appearance.Normal.Font")));
      this.accordionControlElementAdminGroup.Appearance.Normal.Options.UseFont = true;
      this.accordionControlElementAdminGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementUser,
            this.accordionControlElementClient,
            this.accordionControlElementCompany,
            this.accordionControlElementRole,
            this.accordionControlElementServer});
      this.accordionControlElementAdminGroup.Expanded = true;
      this.accordionControlElementAdminGroup.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.accordionControlElementAdminGroup.Name = "accordionControlElementAdminGroup";
      // 
      // accordionControlElementUser
      // 
      resources.ApplyResources(this.accordionControlElementUser, "accordionControlElementUser");
      this.accordionControlElementUser.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementUser.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementUser.ImageOptions.SvgImage")));
      this.accordionControlElementUser.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementUser.Name = "accordionControlElementUser";
      this.accordionControlElementUser.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementUser.Click += new System.EventHandler(this.accordionControlElementUser_Click);
      // 
      // accordionControlElementClient
      // 
      resources.ApplyResources(this.accordionControlElementClient, "accordionControlElementClient");
      this.accordionControlElementClient.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementClient.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementClient.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementClient.ImageOptions.SvgImage")));
      this.accordionControlElementClient.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementClient.Name = "accordionControlElementClient";
      this.accordionControlElementClient.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementClient.Click += new System.EventHandler(this.accordionControlElementClient_Click);
      // 
      // accordionControlElementCompany
      // 
      resources.ApplyResources(this.accordionControlElementCompany, "accordionControlElementCompany");
      this.accordionControlElementCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementCompany.ImageOptions.SvgImage")));
      this.accordionControlElementCompany.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementCompany.Name = "accordionControlElementCompany";
      this.accordionControlElementCompany.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementCompany.Click += new System.EventHandler(this.accordionControlElement1_Click);
      // 
      // accordionControlElementRole
      // 
      resources.ApplyResources(this.accordionControlElementRole, "accordionControlElementRole");
      this.accordionControlElementRole.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementRole.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementRole.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementRole.ImageOptions.SvgImage")));
      this.accordionControlElementRole.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementRole.Name = "accordionControlElementRole";
      this.accordionControlElementRole.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementRole.Click += new System.EventHandler(this.accordionControlElementRole_Click);
      // 
      // accordionControlElementServer
      // 
      resources.ApplyResources(this.accordionControlElementServer, "accordionControlElementServer");
      this.accordionControlElementServer.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementServer.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementServer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementServer.ImageOptions.SvgImage")));
      this.accordionControlElementServer.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementServer.Name = "accordionControlElementServer";
      this.accordionControlElementServer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementServer.Click += new System.EventHandler(this.accordionControlElementServer_Click);
      // 
      // accordionControlElementDBTemplatesGroup
      // 
      resources.ApplyResources(this.accordionControlElementDBTemplatesGroup, "accordionControlElementDBTemplatesGroup");
      this.accordionControlElementDBTemplatesGroup.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementDBTemplatesGroup.Appearance.Normal.Font")));
      this.accordionControlElementDBTemplatesGroup.Appearance.Normal.Options.UseFont = true;
      this.accordionControlElementDBTemplatesGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementTemplates});
      this.accordionControlElementDBTemplatesGroup.Expanded = true;
      this.accordionControlElementDBTemplatesGroup.Name = "accordionControlElementDBTemplatesGroup";
      // 
      // accordionControlElementTemplates
      // 
      resources.ApplyResources(this.accordionControlElementTemplates, "accordionControlElementTemplates");
      this.accordionControlElementTemplates.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementTemplates.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementTemplates.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementTemplates.ImageOptions.SvgImage")));
      this.accordionControlElementTemplates.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementTemplates.Name = "accordionControlElementTemplates";
      this.accordionControlElementTemplates.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementTemplates.Click += new System.EventHandler(this.accordionControlElementTemplates_Click);
      // 
      // accordionControlElementStammDaten
      // 
      resources.ApplyResources(this.accordionControlElementStammDaten, "accordionControlElementStammDaten");
      this.accordionControlElementStammDaten.Appearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementStammDaten.Appearance.Disabled.Font")));
      this.accordionControlElementStammDaten.Appearance.Disabled.Options.UseFont = true;
      this.accordionControlElementStammDaten.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementStammDaten.Appearance.Hovered.Font")));
      this.accordionControlElementStammDaten.Appearance.Hovered.Options.UseFont = true;
      this.accordionControlElementStammDaten.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementStammDaten.Appearance.Normal.Font")));
      this.accordionControlElementStammDaten.Appearance.Normal.Options.UseFont = true;
      this.accordionControlElementStammDaten.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementStammDaten.Appearance.Pressed.Font")));
      this.accordionControlElementStammDaten.Appearance.Pressed.Options.UseFont = true;
      this.accordionControlElementStammDaten.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementQstTarif,
            this.accordionControlElementAHV,
            this.accordionControlElementFak,
            this.accordionControlElementParams});
      this.accordionControlElementStammDaten.Expanded = true;
      this.accordionControlElementStammDaten.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementStammDaten.Name = "accordionControlElementStammDaten";
      // 
      // accordionControlElementQstTarif
      // 
      resources.ApplyResources(this.accordionControlElementQstTarif, "accordionControlElementQstTarif");
      this.accordionControlElementQstTarif.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementQstTarif.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementQstTarif.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementQstTarif.ImageOptions.SvgImage")));
      this.accordionControlElementQstTarif.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementQstTarif.Name = "accordionControlElementQstTarif";
      this.accordionControlElementQstTarif.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementQstTarif.Click += new System.EventHandler(this.accordionControlElementQstTarif_Click);
      // 
      // accordionControlElementAHV
      // 
      resources.ApplyResources(this.accordionControlElementAHV, "accordionControlElementAHV");
      this.accordionControlElementAHV.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementAHV.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementAHV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAHV.ImageOptions.SvgImage")));
      this.accordionControlElementAHV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementAHV.Name = "accordionControlElementAHV";
      this.accordionControlElementAHV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementAHV.Click += new System.EventHandler(this.accordionControlElementAHV_Click);
      // 
      // accordionControlElementFak
      // 
      resources.ApplyResources(this.accordionControlElementFak, "accordionControlElementFak");
      this.accordionControlElementFak.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementFak.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementFak.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementFak.ImageOptions.SvgImage")));
      this.accordionControlElementFak.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementFak.Name = "accordionControlElementFak";
      this.accordionControlElementFak.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementFak.Click += new System.EventHandler(this.accordionControlElementFak_Click);
      // 
      // accordionControlElementParams
      // 
      resources.ApplyResources(this.accordionControlElementParams, "accordionControlElementParams");
      this.accordionControlElementParams.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementParams.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementParams.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementParams.ImageOptions.SvgImage")));
      this.accordionControlElementParams.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementParams.Name = "accordionControlElementParams";
      this.accordionControlElementParams.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementParams.Click += new System.EventHandler(this.accordionControlElementParams_Click);
      // 
      // accordionControlElementServicesGroup
      // 
      resources.ApplyResources(this.accordionControlElementServicesGroup, "accordionControlElementServicesGroup");
      this.accordionControlElementServicesGroup.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementServicesGroup.Appearance.Normal.Font")));
      this.accordionControlElementServicesGroup.Appearance.Normal.Options.UseFont = true;
      this.accordionControlElementServicesGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementSageImporter});
      this.accordionControlElementServicesGroup.Expanded = true;
      this.accordionControlElementServicesGroup.Name = "accordionControlElementServicesGroup";
      // 
      // accordionControlElementSageImporter
      // 
      resources.ApplyResources(this.accordionControlElementSageImporter, "accordionControlElementSageImporter");
      this.accordionControlElementSageImporter.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementSageImporter.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementSageImporter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementSageImporter.ImageOptions.SvgImage")));
      this.accordionControlElementSageImporter.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementSageImporter.Name = "accordionControlElementSageImporter";
      this.accordionControlElementSageImporter.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementSageImporter.Click += new System.EventHandler(this.accordionControlElementSageImporter_Click);
      // 
      // accordionControlElementToolsGroup
      // 
      resources.ApplyResources(this.accordionControlElementToolsGroup, "accordionControlElementToolsGroup");
      this.accordionControlElementToolsGroup.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementToolsGroup.Appearance.Normal.Font")));
      this.accordionControlElementToolsGroup.Appearance.Normal.Options.UseFont = true;
      this.accordionControlElementToolsGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementPerformance,
            this.accordionControlElementNetwork});
      this.accordionControlElementToolsGroup.Expanded = true;
      this.accordionControlElementToolsGroup.Name = "accordionControlElementToolsGroup";
      // 
      // accordionControlElementPerformance
      // 
      resources.ApplyResources(this.accordionControlElementPerformance, "accordionControlElementPerformance");
      this.accordionControlElementPerformance.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementPerformance.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementPerformance.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementPerformance.ImageOptions.SvgImage")));
      this.accordionControlElementPerformance.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementPerformance.Name = "accordionControlElementPerformance";
      this.accordionControlElementPerformance.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementPerformance.Click += new System.EventHandler(this.accordionControlElementPerformance_Click);
      // 
      // accordionControlElementNetwork
      // 
      resources.ApplyResources(this.accordionControlElementNetwork, "accordionControlElementNetwork");
      this.accordionControlElementNetwork.Appearance.Pressed.ForeColor = System.Drawing.Color.Black;
      this.accordionControlElementNetwork.Appearance.Pressed.Options.UseForeColor = true;
      this.accordionControlElementNetwork.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementNetwork.ImageOptions.SvgImage")));
      this.accordionControlElementNetwork.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.accordionControlElementNetwork.Name = "accordionControlElementNetwork";
      this.accordionControlElementNetwork.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
      this.accordionControlElementNetwork.Click += new System.EventHandler(this.accordionControlElementNetwork_Click);
      // 
      // panelControlContent
      // 
      resources.ApplyResources(this.panelControlContent, "panelControlContent");
      this.panelControlContent.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.panelControlContent.Appearance.Options.UseBackColor = true;
      this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlContent.Controls.Add(this.notificationsPanel);
      this.panelControlContent.Name = "panelControlContent";
      // 
      // notificationsPanel
      // 
      resources.ApplyResources(this.notificationsPanel, "notificationsPanel");
      this.notificationsPanel.Appearance.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.notificationsPanel.Appearance.Options.UseBackColor = true;
      this.notificationsPanel.Controls.Add(this.notificationPanel);
      this.notificationsPanel.Name = "notificationsPanel";
      this.notificationsPanel.OptionsBeakPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.notificationsPanel.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.TopRight;
      this.notificationsPanel.OwnerControl = this.splitContainerControl;
      // 
      // notificationPanel
      // 
      resources.ApplyResources(this.notificationPanel, "notificationPanel");
      this.notificationPanel.FlyoutPanel = this.notificationsPanel;
      this.notificationPanel.Name = "notificationPanel";
      // 
      // serverTreeNodeBindingSource
      // 
      this.serverTreeNodeBindingSource.DataSource = typeof(PayrollAdminUI.Model.ServerTreeNode);
      // 
      // barAndDockingController1
      // 
      this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
      // 
      // addUser
      // 
      resources.ApplyResources(this.addUser, "addUser");
      this.addUser.ImageOptions.SmallImageIndex = 0;
      this.addUser.Name = "addUser";
      // 
      // ribbonControl1
      // 
      resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
      this.ribbonControl1.CaptionBarItemLinks.Add(this.barNotificationButton);
      this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
      this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonControl1.ExpandCollapseItem.Id = 0;
      this.ribbonControl1.ExpandCollapseItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("ribbonControl1.ExpandCollapseItem.ImageOptions.ImageIndex")));
      this.ribbonControl1.ExpandCollapseItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ribbonControl1.ExpandCollapseItem.ImageOptions.LargeImageIndex")));
      this.ribbonControl1.ExpandCollapseItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonControl1.ExpandCollapseItem.ImageOptions.SvgImage")));
      this.ribbonControl1.ExpandCollapseItem.SearchTags = resources.GetString("ribbonControl1.ExpandCollapseItem.SearchTags");
      this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNotificationButton,
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barStaticItemMasterDB,
            this.barSubItemLogin,
            this.barButtonItemLogout,
            this.barButtonItemLogin,
            this.barButtonItemAbout,
            this.barButtonItemHilfe,
            this.barStaticItemVersion});
      this.ribbonControl1.MaxItemId = 10;
      this.ribbonControl1.Name = "ribbonControl1";
      this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
      this.ribbonControl1.PageHeaderItemLinks.Add(this.barSubItemLogin);
      this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageMain});
      this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
      this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
      // 
      // barNotificationButton
      // 
      resources.ApplyResources(this.barNotificationButton, "barNotificationButton");
      this.barNotificationButton.Id = 9;
      this.barNotificationButton.ImageOptions.ImageIndex = ((int)(resources.GetObject("barNotificationButton.ImageOptions.ImageIndex")));
      this.barNotificationButton.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barNotificationButton.ImageOptions.LargeImageIndex")));
      this.barNotificationButton.ImageOptions.SvgImage = global::PayrollAdminUI.Properties.Resources.bell;
      this.barNotificationButton.Name = "barNotificationButton";
      // 
      // barStaticItemMasterDB
      // 
      resources.ApplyResources(this.barStaticItemMasterDB, "barStaticItemMasterDB");
      this.barStaticItemMasterDB.Id = 1;
      this.barStaticItemMasterDB.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItemMasterDB.ImageOptions.ImageIndex")));
      this.barStaticItemMasterDB.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItemMasterDB.ImageOptions.LargeImageIndex")));
      this.barStaticItemMasterDB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemMasterDB.ImageOptions.SvgImage")));
      this.barStaticItemMasterDB.Name = "barStaticItemMasterDB";
      this.barStaticItemMasterDB.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      // 
      // barSubItemLogin
      // 
      resources.ApplyResources(this.barSubItemLogin, "barSubItemLogin");
      this.barSubItemLogin.Id = 2;
      this.barSubItemLogin.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemLogin.ImageOptions.ImageIndex")));
      this.barSubItemLogin.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemLogin.ImageOptions.LargeImageIndex")));
      this.barSubItemLogin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemLogin.ImageOptions.SvgImage")));
      this.barSubItemLogin.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogin)});
      this.barSubItemLogin.Name = "barSubItemLogin";
      // 
      // barButtonItemLogout
      // 
      resources.ApplyResources(this.barButtonItemLogout, "barButtonItemLogout");
      this.barButtonItemLogout.Id = 3;
      this.barButtonItemLogout.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLogout.ImageOptions.ImageIndex")));
      this.barButtonItemLogout.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLogout.ImageOptions.LargeImageIndex")));
      this.barButtonItemLogout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLogout.ImageOptions.SvgImage")));
      this.barButtonItemLogout.Name = "barButtonItemLogout";
      this.barButtonItemLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLogout_ItemClick);
      // 
      // barButtonItemLogin
      // 
      resources.ApplyResources(this.barButtonItemLogin, "barButtonItemLogin");
      this.barButtonItemLogin.Id = 4;
      this.barButtonItemLogin.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLogin.ImageOptions.ImageIndex")));
      this.barButtonItemLogin.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLogin.ImageOptions.LargeImageIndex")));
      this.barButtonItemLogin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLogin.ImageOptions.SvgImage")));
      this.barButtonItemLogin.Name = "barButtonItemLogin";
      // 
      // barButtonItemAbout
      // 
      resources.ApplyResources(this.barButtonItemAbout, "barButtonItemAbout");
      this.barButtonItemAbout.Id = 5;
      this.barButtonItemAbout.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAbout.ImageOptions.ImageIndex")));
      this.barButtonItemAbout.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAbout.ImageOptions.LargeImageIndex")));
      this.barButtonItemAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAbout.ImageOptions.SvgImage")));
      this.barButtonItemAbout.Name = "barButtonItemAbout";
      this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
      // 
      // barButtonItemHilfe
      // 
      resources.ApplyResources(this.barButtonItemHilfe, "barButtonItemHilfe");
      this.barButtonItemHilfe.Id = 6;
      this.barButtonItemHilfe.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHilfe.ImageOptions.ImageIndex")));
      this.barButtonItemHilfe.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHilfe.ImageOptions.LargeImageIndex")));
      this.barButtonItemHilfe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHilfe.ImageOptions.SvgImage")));
      this.barButtonItemHilfe.Name = "barButtonItemHilfe";
      this.barButtonItemHilfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHilfe_ItemClick);
      // 
      // barStaticItemVersion
      // 
      resources.ApplyResources(this.barStaticItemVersion, "barStaticItemVersion");
      this.barStaticItemVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.barStaticItemVersion.Id = 7;
      this.barStaticItemVersion.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItemVersion.ImageOptions.ImageIndex")));
      this.barStaticItemVersion.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItemVersion.ImageOptions.LargeImageIndex")));
      this.barStaticItemVersion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemVersion.ImageOptions.SvgImage")));
      this.barStaticItemVersion.Name = "barStaticItemVersion";
      // 
      // ribbonPageMain
      // 
      this.ribbonPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupHilfe});
      this.ribbonPageMain.Name = "ribbonPageMain";
      resources.ApplyResources(this.ribbonPageMain, "ribbonPageMain");
      // 
      // ribbonPageGroupHilfe
      // 
      this.ribbonPageGroupHilfe.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
      this.ribbonPageGroupHilfe.ItemLinks.Add(this.barButtonItemHilfe);
      this.ribbonPageGroupHilfe.ItemLinks.Add(this.barButtonItemAbout);
      this.ribbonPageGroupHilfe.Name = "ribbonPageGroupHilfe";
      resources.ApplyResources(this.ribbonPageGroupHilfe, "ribbonPageGroupHilfe");
      // 
      // ribbonStatusBar1
      // 
      resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
      this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItemMasterDB);
      this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItemVersion);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
      // 
      // ribbonPage2
      // 
      this.ribbonPage2.Name = "ribbonPage2";
      resources.ApplyResources(this.ribbonPage2, "ribbonPage2");
      // 
      // adornerUIManager1
      // 
      this.adornerUIManager1.Elements.Add(this.badgeNotifications);
      this.adornerUIManager1.Owner = this;
      this.adornerUIManager1.ValidationHintProperties.IndeterminateState.Text = resources.GetString("adornerUIManager1.ValidationHintProperties.IndeterminateState.Text");
      this.adornerUIManager1.ValidationHintProperties.InvalidState.Text = resources.GetString("adornerUIManager1.ValidationHintProperties.InvalidState.Text");
      this.adornerUIManager1.ValidationHintProperties.ValidState.Text = resources.GetString("adornerUIManager1.ValidationHintProperties.ValidState.Text");
      // 
      // badgeNotifications
      // 
      this.badgeNotifications.Appearance.BackColor = System.Drawing.Color.Red;
      this.badgeNotifications.Appearance.Options.UseBackColor = true;
      this.badgeNotifications.Properties.Location = System.Drawing.ContentAlignment.BottomRight;
      this.badgeNotifications.TargetElement = this.barNotificationButton;
      // 
      // MainView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainerControl);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonControl1);
      this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainView.IconOptions.Icon")));
      this.Name = "MainView";
      this.Ribbon = this.ribbonControl1;
      this.StatusBar = this.ribbonStatusBar1;
      this.Load += new System.EventHandler(this.MainView_Load);
      this.Shown += new System.EventHandler(this.MainView_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
      this.splitContainerControl.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
      this.splitContainerControl.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
      this.splitContainerControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
      this.panelControlContent.ResumeLayout(false);
      this.panelControlContent.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.notificationsPanel)).EndInit();
      this.notificationsPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.notificationPanel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.serverTreeNodeBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraNavBar.NavBarItem addUser;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
    private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
    private System.Windows.Forms.BindingSource serverTreeNodeBindingSource;
    private DevExpress.XtraEditors.PanelControl panelControlContent;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMain;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupHilfe;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.BarStaticItem barStaticItemMasterDB;
    private DevExpress.XtraBars.BarSubItem barSubItemLogin;
    private DevExpress.XtraBars.BarButtonItem barButtonItemLogout;
    private DevExpress.XtraBars.BarButtonItem barButtonItemLogin;
    private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
    private DevExpress.XtraBars.BarButtonItem barButtonItemHilfe;
    private DevExpress.XtraBars.BarStaticItem barStaticItemVersion;
    private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAdminGroup;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementUser;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementClient;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementRole;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementServer;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDBTemplatesGroup;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementTemplates;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementServicesGroup;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementQstTarif;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementToolsGroup;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPerformance;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementNetwork;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSageImporter;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStammDaten;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFak;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementParams;
    private DevExpress.XtraBars.BarButtonItem barNotificationButton;
    private CommonsUI.UserControls.Notifications.NotificationsPanel notificationsPanel;
    private DevExpress.Utils.FlyoutPanelControl notificationPanel;
    private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager1;
    public DevExpress.Utils.VisualEffects.Badge badgeNotifications;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementCompany;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAHV;
  }
}
