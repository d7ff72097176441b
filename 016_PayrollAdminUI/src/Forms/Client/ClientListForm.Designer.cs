namespace PayrollAdminUI.Forms.Client
{
    partial class ClientListForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientListForm));
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.clientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStellvertreter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerantwortlicher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveEmployeesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.searchControl = new DevExpress.XtraEditors.SearchControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMandant = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMigrateClients = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerateCode = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.barButtonItemActivateClient = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemImageComboBoxStatus
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
            this.repositoryItemImageComboBoxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))))});
            this.repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.clientBindingSource;
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl.EmbeddedNavigator.Margin")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Load += new System.EventHandler(this.gridControl_Load);
            // 
            // clientBindingSource
            // 
            this.clientBindingSource.DataSource = typeof(PayrollAdminBIZ.API.Model.IClient);
            // 
            // gridView
            // 
            this.gridView.ColumnPanelRowHeight = 44;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCatalog,
            this.colStellvertreter,
            this.colVerantwortlicher,
            this.colServer,
            this.colVersion,
            this.colActiveEmployeesCount,
            this.gridColumnMessage});
            this.gridView.DetailHeight = 512;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.RowHeight = 37;
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.ImageOptions.ImageIndex = ((int)(resources.GetObject("colName.ImageOptions.ImageIndex")));
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            // 
            // colCatalog
            // 
            this.colCatalog.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colCatalog, "colCatalog");
            this.colCatalog.FieldName = "Catalog";
            this.colCatalog.ImageOptions.ImageIndex = ((int)(resources.GetObject("colCatalog.ImageOptions.ImageIndex")));
            this.colCatalog.MinWidth = 26;
            this.colCatalog.Name = "colCatalog";
            // 
            // colStellvertreter
            // 
            this.colStellvertreter.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colStellvertreter, "colStellvertreter");
            this.colStellvertreter.MinWidth = 26;
            this.colStellvertreter.Name = "colStellvertreter";
            this.colStellvertreter.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colVerantwortlicher
            // 
            this.colVerantwortlicher.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colVerantwortlicher, "colVerantwortlicher");
            this.colVerantwortlicher.MinWidth = 26;
            this.colVerantwortlicher.Name = "colVerantwortlicher";
            this.colVerantwortlicher.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colServer
            // 
            resources.ApplyResources(this.colServer, "colServer");
            this.colServer.FieldName = "colServer";
            this.colServer.MinWidth = 26;
            this.colServer.Name = "colServer";
            this.colServer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colVersion
            // 
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.FieldName = "colVersion";
            this.colVersion.MinWidth = 26;
            this.colVersion.Name = "colVersion";
            this.colVersion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colActiveEmployeesCount
            // 
            resources.ApplyResources(this.colActiveEmployeesCount, "colActiveEmployeesCount");
            this.colActiveEmployeesCount.FieldName = "ActiveEmployeesCount";
            this.colActiveEmployeesCount.MinWidth = 26;
            this.colActiveEmployeesCount.Name = "colActiveEmployeesCount";
            // 
            // gridColumnMessage
            // 
            resources.ApplyResources(this.gridColumnMessage, "gridColumnMessage");
            this.gridColumnMessage.FieldName = "gridColumnMessage";
            this.gridColumnMessage.MinWidth = 26;
            this.gridColumnMessage.Name = "gridColumnMessage";
            this.gridColumnMessage.UnboundDataType = typeof(string);
            // 
            // checkEditShowInactive
            // 
            this.checkEditShowInactive.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditShowInactive, "checkEditShowInactive");
            this.checkEditShowInactive.Name = "checkEditShowInactive";
            this.checkEditShowInactive.Properties.Caption = resources.GetString("checkEditShowInactive.Properties.Caption");
            this.checkEditShowInactive.CheckedChanged += new System.EventHandler(this.checkEditShowInactive_CheckedChanged);
            // 
            // labelControlError
            // 
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Name = "labelControlError";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // searchControl
            // 
            this.searchControl.Client = this.gridControl;
            resources.ApplyResources(this.searchControl, "searchControl");
            this.searchControl.Name = "searchControl";
            this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl.Properties.Client = this.gridControl;
            this.searchControl.Properties.NullValuePrompt = resources.GetString("searchControl.Properties.NullValuePrompt");
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd,
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barButtonItemMigrateClients,
            this.barSubItemMandant,
            this.barButtonItemBackup,
            this.barButtonItemRestore,
            this.barButtonItemImport,
            this.barButtonItemGenerateCode,
            this.barButtonItemActivateClient});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 11;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(415, 242);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemMandant, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 1;
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barSubItemMandant
            // 
            this.barSubItemMandant.AllowDrawArrow = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.barSubItemMandant, "barSubItemMandant");
            this.barSubItemMandant.Id = 4;
            this.barSubItemMandant.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemMandant.ImageOptions.SvgImage")));
            this.barSubItemMandant.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBackup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMigrateClients),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerateCode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActivateClient)});
            this.barSubItemMandant.Name = "barSubItemMandant";
            this.barSubItemMandant.ShowMenuCaption = true;
            // 
            // barButtonItemBackup
            // 
            resources.ApplyResources(this.barButtonItemBackup, "barButtonItemBackup");
            this.barButtonItemBackup.Id = 5;
            this.barButtonItemBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBackup.ImageOptions.SvgImage")));
            this.barButtonItemBackup.Name = "barButtonItemBackup";
            this.barButtonItemBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBackup_ItemClick);
            // 
            // barButtonItemRestore
            // 
            resources.ApplyResources(this.barButtonItemRestore, "barButtonItemRestore");
            this.barButtonItemRestore.Id = 6;
            this.barButtonItemRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRestore.ImageOptions.SvgImage")));
            this.barButtonItemRestore.Name = "barButtonItemRestore";
            this.barButtonItemRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestore_ItemClick);
            // 
            // barButtonItemMigrateClients
            // 
            resources.ApplyResources(this.barButtonItemMigrateClients, "barButtonItemMigrateClients");
            this.barButtonItemMigrateClients.Id = 3;
            this.barButtonItemMigrateClients.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMigrateClients.ImageOptions.SvgImage")));
            this.barButtonItemMigrateClients.Name = "barButtonItemMigrateClients";
            this.barButtonItemMigrateClients.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMigrateClients_ItemClick);
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(this.barButtonItemImport, "barButtonItemImport");
            this.barButtonItemImport.Id = 7;
            this.barButtonItemImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemImport.ImageOptions.SvgImage")));
            this.barButtonItemImport.Name = "barButtonItemImport";
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // 
            // barButtonItemGenerateCode
            // 
            resources.ApplyResources(this.barButtonItemGenerateCode, "barButtonItemGenerateCode");
            this.barButtonItemGenerateCode.Id = 9;
            this.barButtonItemGenerateCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemGenerateCode.ImageOptions.SvgImage")));
            this.barButtonItemGenerateCode.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItemGenerateCode.Name = "barButtonItemGenerateCode";
            this.barButtonItemGenerateCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerateCode_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.AutoSizeInLayoutControl = false;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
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
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // barButtonItemActivateClient
            // 
            resources.ApplyResources(this.barButtonItemActivateClient, "barButtonItemActivateClient");
            this.barButtonItemActivateClient.Id = 10;
            this.barButtonItemActivateClient.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItemActivateClient.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItemActivateClient.Name = "barButtonItemActivateClient";
            this.barButtonItemActivateClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActivateClient_ItemClick);
            // 
            // ClientListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.checkEditShowInactive);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.searchControl);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ClientListForm";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private System.Windows.Forms.BindingSource clientBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalog;
        private DevExpress.XtraEditors.CheckEdit checkEditShowInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colStellvertreter;
        private DevExpress.XtraGrid.Columns.GridColumn colVerantwortlicher;
        private DevExpress.XtraGrid.Columns.GridColumn colServer;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveEmployeesCount;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMessage;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMigrateClients;
        private DevExpress.XtraBars.BarSubItem barSubItemMandant;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRestore;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerateCode;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActivateClient;
    }
}
