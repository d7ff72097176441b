namespace PayrollAdminUI.Forms
{
    partial class MainViewFluent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainViewFluent));
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManagerToolbar = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.barButtonItemHome2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResetWindow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLogin2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemLogout2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementAdfministration = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementUser = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDBServer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementClients = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLicenses = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementData = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementTaxAtSource = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPensions = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementChildAllowances = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementParams = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementTools = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementImportCytarel = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementProffixImport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSystemInfo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDBMemoryUsage = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentFormDefaultManager1 = new DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemMasterDB = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemNotifications = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fluentDesignFormContainer1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.fluentDesignFormContainer1, "fluentDesignFormContainer1");
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManagerToolbar;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barManagerToolbar
            // 
            this.barManagerToolbar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManagerToolbar.DockControls.Add(this.barDockControl1);
            this.barManagerToolbar.DockControls.Add(this.barDockControl2);
            this.barManagerToolbar.DockControls.Add(this.barDockControl3);
            this.barManagerToolbar.DockControls.Add(this.barDockControl4);
            this.barManagerToolbar.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerToolbar.Form = this;
            this.barManagerToolbar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemHome2,
            this.barButtonItemHelp2,
            this.barSubItemLogin2,
            this.barButtonItemLogout2,
            this.barButtonItemResetWindow});
            this.barManagerToolbar.MaxItemId = 7;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.toolbar.FloatLocation = new System.Drawing.Point(2898, 196);
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHome2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemResetWindow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelp2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemLogin2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawBorder = false;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.MinHeight = 36;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.toolbar, "toolbar");
            // 
            // barButtonItemHome2
            // 
            this.barButtonItemHome2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.barButtonItemHome2, "barButtonItemHome2");
            this.barButtonItemHome2.Id = 0;
            this.barButtonItemHome2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHome2.ImageOptions.SvgImage")));
            this.barButtonItemHome2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItemHome2.Name = "barButtonItemHome2";
            this.barButtonItemHome2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHome2_ItemClick);
            // 
            // barButtonItemResetWindow
            // 
            resources.ApplyResources(this.barButtonItemResetWindow, "barButtonItemResetWindow");
            this.barButtonItemResetWindow.Id = 6;
            this.barButtonItemResetWindow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemResetWindow.ImageOptions.SvgImage")));
            this.barButtonItemResetWindow.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItemResetWindow.Name = "barButtonItemResetWindow";
            this.barButtonItemResetWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResetWindow_ItemClick);
            // 
            // barButtonItemHelp2
            // 
            this.barButtonItemHelp2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barButtonItemHelp2, "barButtonItemHelp2");
            this.barButtonItemHelp2.Id = 2;
            this.barButtonItemHelp2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelp2.ImageOptions.SvgImage")));
            this.barButtonItemHelp2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItemHelp2.Name = "barButtonItemHelp2";
            this.barButtonItemHelp2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp2_ItemClick);
            // 
            // barSubItemLogin2
            // 
            this.barSubItemLogin2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barSubItemLogin2, "barSubItemLogin2");
            this.barSubItemLogin2.Id = 4;
            this.barSubItemLogin2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemLogin2.ImageOptions.SvgImage")));
            this.barSubItemLogin2.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barSubItemLogin2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogout2)});
            this.barSubItemLogin2.Name = "barSubItemLogin2";
            // 
            // barButtonItemLogout2
            // 
            resources.ApplyResources(this.barButtonItemLogout2, "barButtonItemLogout2");
            this.barButtonItemLogout2.Id = 5;
            this.barButtonItemLogout2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLogout2.ImageOptions.SvgImage")));
            this.barButtonItemLogout2.Name = "barButtonItemLogout2";
            this.barButtonItemLogout2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLogout2_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = this.barManagerToolbar;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = this.barManagerToolbar;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = this.barManagerToolbar;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = this.barManagerToolbar;
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Appearance.Group.Default.BackColor = System.Drawing.SystemColors.Control;
            this.accordionControl1.Appearance.Group.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Default.Font")));
            this.accordionControl1.Appearance.Group.Default.Options.UseBackColor = true;
            this.accordionControl1.Appearance.Group.Default.Options.UseFont = true;
            this.accordionControl1.Appearance.Group.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Disabled.Font")));
            this.accordionControl1.Appearance.Group.Disabled.Options.UseFont = true;
            this.accordionControl1.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Hovered.Font")));
            this.accordionControl1.Appearance.Group.Hovered.Options.UseFont = true;
            this.accordionControl1.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Normal.Font")));
            this.accordionControl1.Appearance.Group.Normal.Options.UseFont = true;
            this.accordionControl1.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Pressed.Font")));
            this.accordionControl1.Appearance.Group.Pressed.Options.UseFont = true;
            this.accordionControl1.Appearance.Hint.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Default.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Disabled.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionControl1.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Default.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Disabled.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControl1.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionControl1.ChildLevelIndent = 200;
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementAdfministration,
            this.accordionControlElementData,
            this.accordionControlElementTools});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionControlElementAdfministration
            // 
            this.accordionControlElementAdfministration.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementUser,
            this.accordionControlElementDBServer,
            this.accordionControlElementClients,
            this.accordionControlElementLicenses});
            this.accordionControlElementAdfministration.Expanded = true;
            this.accordionControlElementAdfministration.HeaderIndent = 8;
            this.accordionControlElementAdfministration.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAdfministration.ImageOptions.SvgImage")));
            this.accordionControlElementAdfministration.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accordionControlElementAdfministration.Name = "accordionControlElementAdfministration";
            resources.ApplyResources(this.accordionControlElementAdfministration, "accordionControlElementAdfministration");
            // 
            // accordionControlElementUser
            // 
            this.accordionControlElementUser.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementUser.Name = "accordionControlElementUser";
            this.accordionControlElementUser.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementUser, "accordionControlElementUser");
            this.accordionControlElementUser.Click += new System.EventHandler(this.accordionControlElementUser_Click);
            // 
            // accordionControlElementDBServer
            // 
            this.accordionControlElementDBServer.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementDBServer.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            this.accordionControlElementDBServer.Name = "accordionControlElementDBServer";
            this.accordionControlElementDBServer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementDBServer, "accordionControlElementDBServer");
            this.accordionControlElementDBServer.Click += new System.EventHandler(this.accordionControlElementDBServer_Click);
            // 
            // accordionControlElementClients
            // 
            this.accordionControlElementClients.Name = "accordionControlElementClients";
            this.accordionControlElementClients.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementClients, "accordionControlElementClients");
            this.accordionControlElementClients.Click += new System.EventHandler(this.accordionControlElementClients_Click);
            // 
            // accordionControlElementLicenses
            // 
            this.accordionControlElementLicenses.Name = "accordionControlElementLicenses";
            this.accordionControlElementLicenses.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLicenses, "accordionControlElementLicenses");
            this.accordionControlElementLicenses.Click += new System.EventHandler(this.accordionControlElementLicenses_Click);
            // 
            // accordionControlElementData
            // 
            this.accordionControlElementData.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementTaxAtSource,
            this.accordionControlElementPensions,
            this.accordionControlElementChildAllowances,
            this.accordionControlElementParams});
            this.accordionControlElementData.Expanded = true;
            this.accordionControlElementData.HeaderIndent = 8;
            this.accordionControlElementData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementData.ImageOptions.SvgImage")));
            this.accordionControlElementData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accordionControlElementData.Name = "accordionControlElementData";
            resources.ApplyResources(this.accordionControlElementData, "accordionControlElementData");
            // 
            // accordionControlElementTaxAtSource
            // 
            this.accordionControlElementTaxAtSource.Name = "accordionControlElementTaxAtSource";
            this.accordionControlElementTaxAtSource.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementTaxAtSource, "accordionControlElementTaxAtSource");
            this.accordionControlElementTaxAtSource.Click += new System.EventHandler(this.accordionControlElementTaxAtSource_Click);
            // 
            // accordionControlElementPensions
            // 
            this.accordionControlElementPensions.Name = "accordionControlElementPensions";
            this.accordionControlElementPensions.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPensions, "accordionControlElementPensions");
            this.accordionControlElementPensions.Click += new System.EventHandler(this.accordionControlElementPensions_Click);
            // 
            // accordionControlElementChildAllowances
            // 
            this.accordionControlElementChildAllowances.Name = "accordionControlElementChildAllowances";
            this.accordionControlElementChildAllowances.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementChildAllowances, "accordionControlElementChildAllowances");
            this.accordionControlElementChildAllowances.Click += new System.EventHandler(this.accordionControlElementChildAllowances_Click);
            // 
            // accordionControlElementParams
            // 
            this.accordionControlElementParams.Name = "accordionControlElementParams";
            this.accordionControlElementParams.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementParams, "accordionControlElementParams");
            this.accordionControlElementParams.Click += new System.EventHandler(this.accordionControlElementParams_Click);
            // 
            // accordionControlElementTools
            // 
            this.accordionControlElementTools.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementImportCytarel,
            this.accordionControlElementProffixImport,
            this.accordionControlElementSystemInfo,
            this.accordionControlElementDBMemoryUsage});
            this.accordionControlElementTools.Expanded = true;
            this.accordionControlElementTools.HeaderIndent = 8;
            this.accordionControlElementTools.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementTools.ImageOptions.SvgImage")));
            this.accordionControlElementTools.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accordionControlElementTools.Name = "accordionControlElementTools";
            resources.ApplyResources(this.accordionControlElementTools, "accordionControlElementTools");
            // 
            // accordionControlElementImportCytarel
            // 
            this.accordionControlElementImportCytarel.Name = "accordionControlElementImportCytarel";
            this.accordionControlElementImportCytarel.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementImportCytarel, "accordionControlElementImportCytarel");
            this.accordionControlElementImportCytarel.Click += new System.EventHandler(this.accordionControlElementImportCytarel_Click);
            // 
            // accordionControlElementProffixImport
            // 
            this.accordionControlElementProffixImport.Name = "accordionControlElementProffixImport";
            this.accordionControlElementProffixImport.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementProffixImport, "accordionControlElementProffixImport");
            this.accordionControlElementProffixImport.Click += new System.EventHandler(this.accordionControlElementProffixImport_Click);
            // 
            // accordionControlElementSystemInfo
            // 
            this.accordionControlElementSystemInfo.Name = "accordionControlElementSystemInfo";
            this.accordionControlElementSystemInfo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSystemInfo, "accordionControlElementSystemInfo");
            this.accordionControlElementSystemInfo.Click += new System.EventHandler(this.accordionControlElementSystemInfo_Click);
            // 
            // accordionControlElementDBMemoryUsage
            // 
            this.accordionControlElementDBMemoryUsage.Name = "accordionControlElementDBMemoryUsage";
            this.accordionControlElementDBMemoryUsage.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementDBMemoryUsage, "accordionControlElementDBMemoryUsage");
            this.accordionControlElementDBMemoryUsage.Click += new System.EventHandler(this.accordionControlElementDBMemoryUsage_Click);
            // 
            // fluentFormDefaultManager1
            // 
            this.fluentFormDefaultManager1.Form = this;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemMasterDB,
            this.barStaticItemVersion,
            this.barStaticItemNotifications});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemMasterDB),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemNotifications),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemVersion)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barStaticItemMasterDB
            // 
            this.barStaticItemMasterDB.Id = 4;
            this.barStaticItemMasterDB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemMasterDB.ImageOptions.SvgImage")));
            this.barStaticItemMasterDB.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.barStaticItemMasterDB.Name = "barStaticItemMasterDB";
            this.barStaticItemMasterDB.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItemNotifications
            // 
            this.barStaticItemNotifications.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemNotifications.Id = 7;
            this.barStaticItemNotifications.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemNotifications.ImageOptions.SvgImage")));
            this.barStaticItemNotifications.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.barStaticItemNotifications.Name = "barStaticItemNotifications";
            this.barStaticItemNotifications.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemNotifications.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItemNotifications_ItemClick);
            // 
            // barStaticItemVersion
            // 
            this.barStaticItemVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemVersion.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemVersion.Id = 6;
            this.barStaticItemVersion.Name = "barStaticItemVersion";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barMenu
            // 
            this.barMenu.BarAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barMenu.BarAppearance.Disabled.Font")));
            this.barMenu.BarAppearance.Disabled.Options.UseFont = true;
            this.barMenu.BarAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barMenu.BarAppearance.Hovered.Font")));
            this.barMenu.BarAppearance.Hovered.Options.UseFont = true;
            this.barMenu.BarAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barMenu.BarAppearance.Normal.Font")));
            this.barMenu.BarAppearance.Normal.Options.UseFont = true;
            this.barMenu.BarAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("barMenu.BarAppearance.Pressed.Font")));
            this.barMenu.BarAppearance.Pressed.Options.UseFont = true;
            this.barMenu.BarName = "Custom 4";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.OptionsBar.DisableClose = true;
            this.barMenu.OptionsBar.DrawBorder = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMenu, "barMenu");
            // 
            // toolTipController1
            // 
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // MainViewFluent
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainViewFluent.IconOptions.Icon")));
            this.Name = "MainViewFluent";
            this.Shown += new System.EventHandler(this.MainViewFluent_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAdfministration;
        private DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager fluentFormDefaultManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementUser;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDBServer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementClients;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLicenses;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementData;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementTaxAtSource;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPensions;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementChildAllowances;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementParams;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementImportCytarel;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementProffixImport;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementTools;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDBMemoryUsage;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSystemInfo;
        private DevExpress.XtraBars.BarStaticItem barStaticItemMasterDB;
        private DevExpress.XtraBars.BarStaticItem barStaticItemVersion;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemNotifications;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManagerToolbar;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHome2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem barSubItemLogin2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLogout2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetWindow;
    }
}
