namespace PayrollAdminUI.Forms.Stammdaten
{
    partial class AhvForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.standaloneBarDockControlVVData = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barBK = new DevExpress.XtraBars.Bar();
            this.barButtonItemAhvAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAhvEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAhvDelete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControlBK = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barVData = new DevExpress.XtraBars.Bar();
            this.barButtonItemDataAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDataEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDataDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonCustomizeColumsVD = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonRefreshVD = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVersData = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAddColBk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshBk = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDynAhv = new DevExpress.XtraGrid.GridControl();
            this.gridViewDynAhv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynAhv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynAhv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.separatorControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.standaloneBarDockControlVVData);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonCustomizeColumsVD);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonRefreshVD);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlVersData);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.separatorControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.standaloneBarDockControlBK);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonAddColBk);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonRefreshBk);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDynAhv);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 310;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl2.Name = "separatorControl2";
            // 
            // standaloneBarDockControlVVData
            // 
            this.standaloneBarDockControlVVData.CausesValidation = false;
            resources.ApplyResources(this.standaloneBarDockControlVVData, "standaloneBarDockControlVVData");
            this.standaloneBarDockControlVVData.Manager = this.barManager1;
            this.standaloneBarDockControlVVData.Name = "standaloneBarDockControlVVData";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barBK,
            this.barVData});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControlVVData);
            this.barManager1.DockControls.Add(this.standaloneBarDockControlBK);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAhvAdd,
            this.barButtonItemAhvEdit,
            this.barButtonItemAhvDelete,
            this.barButtonItemDataAdd,
            this.barButtonItemDataEdit,
            this.barButtonItemDataDelete});
            this.barManager1.MainMenu = this.barBK;
            this.barManager1.MaxItemId = 17;
            // 
            // barBK
            // 
            this.barBK.BarName = "Main menu";
            this.barBK.DockCol = 0;
            this.barBK.DockRow = 0;
            this.barBK.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barBK.FloatLocation = new System.Drawing.Point(545, 546);
            this.barBK.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAhvAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAhvEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAhvDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barBK.OptionsBar.AllowQuickCustomization = false;
            this.barBK.OptionsBar.DisableClose = true;
            this.barBK.OptionsBar.DisableCustomization = true;
            this.barBK.OptionsBar.DrawDragBorder = false;
            this.barBK.OptionsBar.UseWholeRow = true;
            this.barBK.StandaloneBarDockControl = this.standaloneBarDockControlBK;
            resources.ApplyResources(this.barBK, "barBK");
            // 
            // barButtonItemAhvAdd
            // 
            resources.ApplyResources(this.barButtonItemAhvAdd, "barButtonItemAhvAdd");
            this.barButtonItemAhvAdd.Id = 9;
            this.barButtonItemAhvAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAhvAdd.ImageOptions.SvgImage")));
            this.barButtonItemAhvAdd.Name = "barButtonItemAhvAdd";
            // 
            // barButtonItemAhvEdit
            // 
            resources.ApplyResources(this.barButtonItemAhvEdit, "barButtonItemAhvEdit");
            this.barButtonItemAhvEdit.Id = 10;
            this.barButtonItemAhvEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAhvEdit.ImageOptions.SvgImage")));
            this.barButtonItemAhvEdit.Name = "barButtonItemAhvEdit";
            // 
            // barButtonItemAhvDelete
            // 
            resources.ApplyResources(this.barButtonItemAhvDelete, "barButtonItemAhvDelete");
            this.barButtonItemAhvDelete.Id = 11;
            this.barButtonItemAhvDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAhvDelete.ImageOptions.SvgImage")));
            this.barButtonItemAhvDelete.Name = "barButtonItemAhvDelete";
            // 
            // standaloneBarDockControlBK
            // 
            this.standaloneBarDockControlBK.CausesValidation = false;
            resources.ApplyResources(this.standaloneBarDockControlBK, "standaloneBarDockControlBK");
            this.standaloneBarDockControlBK.Manager = this.barManager1;
            this.standaloneBarDockControlBK.Name = "standaloneBarDockControlBK";
            // 
            // barVData
            // 
            this.barVData.BarName = "VDataToolbar";
            this.barVData.DockCol = 0;
            this.barVData.DockRow = 0;
            this.barVData.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barVData.FloatLocation = new System.Drawing.Point(516, 305);
            this.barVData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDataAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDataEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDataDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barVData.OptionsBar.AllowQuickCustomization = false;
            this.barVData.OptionsBar.DisableClose = true;
            this.barVData.OptionsBar.DisableCustomization = true;
            this.barVData.OptionsBar.DrawDragBorder = false;
            this.barVData.OptionsBar.UseWholeRow = true;
            this.barVData.StandaloneBarDockControl = this.standaloneBarDockControlVVData;
            resources.ApplyResources(this.barVData, "barVData");
            // 
            // barButtonItemDataAdd
            // 
            resources.ApplyResources(this.barButtonItemDataAdd, "barButtonItemDataAdd");
            this.barButtonItemDataAdd.Id = 14;
            this.barButtonItemDataAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDataAdd.ImageOptions.SvgImage")));
            this.barButtonItemDataAdd.Name = "barButtonItemDataAdd";
            // 
            // barButtonItemDataEdit
            // 
            resources.ApplyResources(this.barButtonItemDataEdit, "barButtonItemDataEdit");
            this.barButtonItemDataEdit.Id = 15;
            this.barButtonItemDataEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDataEdit.ImageOptions.SvgImage")));
            this.barButtonItemDataEdit.Name = "barButtonItemDataEdit";
            // 
            // barButtonItemDataDelete
            // 
            resources.ApplyResources(this.barButtonItemDataDelete, "barButtonItemDataDelete");
            this.barButtonItemDataDelete.Id = 16;
            this.barButtonItemDataDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDataDelete.ImageOptions.SvgImage")));
            this.barButtonItemDataDelete.Name = "barButtonItemDataDelete";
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
            // simpleButtonCustomizeColumsVD
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColumsVD, "simpleButtonCustomizeColumsVD");
            this.simpleButtonCustomizeColumsVD.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColumsVD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColumsVD.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColumsVD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColumsVD.Name = "simpleButtonCustomizeColumsVD";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Name = "labelControl3";
            // 
            // simpleButtonRefreshVD
            // 
            resources.ApplyResources(this.simpleButtonRefreshVD, "simpleButtonRefreshVD");
            this.simpleButtonRefreshVD.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefreshVD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshVD.ImageOptions.SvgImage")));
            this.simpleButtonRefreshVD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshVD.Name = "simpleButtonRefreshVD";
            // 
            // gridControlVersData
            // 
            resources.ApplyResources(this.gridControlVersData, "gridControlVersData");
            this.gridControlVersData.DataSource = typeof(PayrollAdminBIZ.API.Model.IVersicherungData);
            this.gridControlVersData.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlVersData.EmbeddedNavigator.Margin")));
            this.gridControlVersData.MainView = this.gridViewVersData;
            this.gridControlVersData.Name = "gridControlVersData";
            this.gridControlVersData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersData});
            // 
            // gridViewVersData
            // 
            this.gridViewVersData.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridViewVersData.Appearance.ViewCaption.Font")));
            this.gridViewVersData.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVersData.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewVersData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewVersData.ColumnPanelRowHeight = 51;
            this.gridViewVersData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription0,
            this.colValue,
            this.colComment0,
            this.colCodeNr,
            this.colDescription1,
            this.colDescription2,
            this.colDescription3,
            this.colComment1,
            this.colComment2,
            this.colComment3});
            this.gridViewVersData.DetailHeight = 512;
            this.gridViewVersData.GridControl = this.gridControlVersData;
            this.gridViewVersData.Name = "gridViewVersData";
            this.gridViewVersData.OptionsBehavior.Editable = false;
            this.gridViewVersData.OptionsBehavior.ReadOnly = true;
            this.gridViewVersData.OptionsCustomization.AllowGroup = false;
            this.gridViewVersData.OptionsCustomization.AllowSort = false;
            this.gridViewVersData.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewVersData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVersData.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewVersData.OptionsView.ShowGroupPanel = false;
            this.gridViewVersData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVersData.OptionsView.ShowIndicator = false;
            this.gridViewVersData.RowHeight = 37;
            resources.ApplyResources(this.gridViewVersData, "gridViewVersData");
            this.gridViewVersData.ViewCaptionHeight = 47;
            // 
            // colDescription0
            // 
            resources.ApplyResources(this.colDescription0, "colDescription0");
            this.colDescription0.FieldName = "Description0";
            this.colDescription0.MinWidth = 26;
            this.colDescription0.Name = "colDescription0";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 26;
            this.colValue.Name = "colValue";
            // 
            // colComment0
            // 
            resources.ApplyResources(this.colComment0, "colComment0");
            this.colComment0.FieldName = "Comment0";
            this.colComment0.MinWidth = 26;
            this.colComment0.Name = "colComment0";
            // 
            // colCodeNr
            // 
            resources.ApplyResources(this.colCodeNr, "colCodeNr");
            this.colCodeNr.FieldName = "CodeNr";
            this.colCodeNr.MinWidth = 26;
            this.colCodeNr.Name = "colCodeNr";
            // 
            // colDescription1
            // 
            resources.ApplyResources(this.colDescription1, "colDescription1");
            this.colDescription1.FieldName = "Description1";
            this.colDescription1.MinWidth = 26;
            this.colDescription1.Name = "colDescription1";
            // 
            // colDescription2
            // 
            resources.ApplyResources(this.colDescription2, "colDescription2");
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 26;
            this.colDescription2.Name = "colDescription2";
            // 
            // colDescription3
            // 
            resources.ApplyResources(this.colDescription3, "colDescription3");
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 26;
            this.colDescription3.Name = "colDescription3";
            // 
            // colComment1
            // 
            resources.ApplyResources(this.colComment1, "colComment1");
            this.colComment1.FieldName = "Comment1";
            this.colComment1.MinWidth = 26;
            this.colComment1.Name = "colComment1";
            // 
            // colComment2
            // 
            resources.ApplyResources(this.colComment2, "colComment2");
            this.colComment2.FieldName = "Comment2";
            this.colComment2.MinWidth = 26;
            this.colComment2.Name = "colComment2";
            // 
            // colComment3
            // 
            resources.ApplyResources(this.colComment3, "colComment3");
            this.colComment3.FieldName = "Comment3";
            this.colComment3.MinWidth = 26;
            this.colComment3.Name = "colComment3";
            // 
            // separatorControl3
            // 
            resources.ApplyResources(this.separatorControl3, "separatorControl3");
            this.separatorControl3.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl3.Name = "separatorControl3";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonAddColBk
            // 
            resources.ApplyResources(this.simpleButtonAddColBk, "simpleButtonAddColBk");
            this.simpleButtonAddColBk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAddColBk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddColBk.ImageOptions.SvgImage")));
            this.simpleButtonAddColBk.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAddColBk.Name = "simpleButtonAddColBk";
            // 
            // simpleButtonRefreshBk
            // 
            resources.ApplyResources(this.simpleButtonRefreshBk, "simpleButtonRefreshBk");
            this.simpleButtonRefreshBk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefreshBk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshBk.ImageOptions.SvgImage")));
            this.simpleButtonRefreshBk.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshBk.Name = "simpleButtonRefreshBk";
            // 
            // gridControlDynAhv
            // 
            resources.ApplyResources(this.gridControlDynAhv, "gridControlDynAhv");
            this.gridControlDynAhv.DataSource = typeof(PayrollAdminBIZ.API.Model.IDynAhv);
            this.gridControlDynAhv.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.Margin")));
            this.gridControlDynAhv.MainView = this.gridViewDynAhv;
            this.gridControlDynAhv.Name = "gridControlDynAhv";
            this.gridControlDynAhv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDynAhv});
            // 
            // gridViewDynAhv
            // 
            this.gridViewDynAhv.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDynAhv.Appearance.ViewCaption.Font")));
            this.gridViewDynAhv.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewDynAhv.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewDynAhv.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewDynAhv.ColumnPanelRowHeight = 51;
            this.gridViewDynAhv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colBezeichnung0,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3,
            this.colLohnAb,
            this.colLohnBis,
            this.colAnM,
            this.colAnW,
            this.colAgM,
            this.colAgW,
            this.colBemerkung0,
            this.colBemerkung1,
            this.colBemerkung2,
            this.colBemerkung3,
            this.colZeile});
            this.gridViewDynAhv.DetailHeight = 512;
            this.gridViewDynAhv.GridControl = this.gridControlDynAhv;
            this.gridViewDynAhv.Name = "gridViewDynAhv";
            this.gridViewDynAhv.OptionsBehavior.Editable = false;
            this.gridViewDynAhv.OptionsBehavior.ReadOnly = true;
            this.gridViewDynAhv.OptionsCustomization.AllowGroup = false;
            this.gridViewDynAhv.OptionsCustomization.AllowSort = false;
            this.gridViewDynAhv.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewDynAhv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDynAhv.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewDynAhv.OptionsView.ShowGroupPanel = false;
            this.gridViewDynAhv.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDynAhv.OptionsView.ShowIndicator = false;
            this.gridViewDynAhv.RowHeight = 37;
            resources.ApplyResources(this.gridViewDynAhv, "gridViewDynAhv");
            this.gridViewDynAhv.ViewCaptionHeight = 47;
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.FieldName = "Code";
            this.colCode.MinWidth = 26;
            this.colCode.Name = "colCode";
            // 
            // colBezeichnung0
            // 
            resources.ApplyResources(this.colBezeichnung0, "colBezeichnung0");
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.MinWidth = 26;
            this.colBezeichnung0.Name = "colBezeichnung0";
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.MinWidth = 26;
            this.colBezeichnung1.Name = "colBezeichnung1";
            // 
            // colBezeichnung2
            // 
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.MinWidth = 26;
            this.colBezeichnung2.Name = "colBezeichnung2";
            // 
            // colBezeichnung3
            // 
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.MinWidth = 26;
            this.colBezeichnung3.Name = "colBezeichnung3";
            // 
            // colLohnAb
            // 
            resources.ApplyResources(this.colLohnAb, "colLohnAb");
            this.colLohnAb.FieldName = "LohnAb";
            this.colLohnAb.MinWidth = 26;
            this.colLohnAb.Name = "colLohnAb";
            // 
            // colLohnBis
            // 
            resources.ApplyResources(this.colLohnBis, "colLohnBis");
            this.colLohnBis.FieldName = "LohnBis";
            this.colLohnBis.MinWidth = 26;
            this.colLohnBis.Name = "colLohnBis";
            // 
            // colAnM
            // 
            resources.ApplyResources(this.colAnM, "colAnM");
            this.colAnM.FieldName = "AnM";
            this.colAnM.MinWidth = 26;
            this.colAnM.Name = "colAnM";
            // 
            // colAnW
            // 
            resources.ApplyResources(this.colAnW, "colAnW");
            this.colAnW.FieldName = "AnW";
            this.colAnW.MinWidth = 26;
            this.colAnW.Name = "colAnW";
            // 
            // colAgM
            // 
            resources.ApplyResources(this.colAgM, "colAgM");
            this.colAgM.FieldName = "AgM";
            this.colAgM.MinWidth = 26;
            this.colAgM.Name = "colAgM";
            // 
            // colAgW
            // 
            resources.ApplyResources(this.colAgW, "colAgW");
            this.colAgW.FieldName = "AgW";
            this.colAgW.MinWidth = 26;
            this.colAgW.Name = "colAgW";
            // 
            // colBemerkung0
            // 
            resources.ApplyResources(this.colBemerkung0, "colBemerkung0");
            this.colBemerkung0.FieldName = "Bemerkung0";
            this.colBemerkung0.MinWidth = 26;
            this.colBemerkung0.Name = "colBemerkung0";
            // 
            // colBemerkung1
            // 
            resources.ApplyResources(this.colBemerkung1, "colBemerkung1");
            this.colBemerkung1.FieldName = "Bemerkung1";
            this.colBemerkung1.MinWidth = 26;
            this.colBemerkung1.Name = "colBemerkung1";
            // 
            // colBemerkung2
            // 
            resources.ApplyResources(this.colBemerkung2, "colBemerkung2");
            this.colBemerkung2.FieldName = "Bemerkung2";
            this.colBemerkung2.MinWidth = 26;
            this.colBemerkung2.Name = "colBemerkung2";
            // 
            // colBemerkung3
            // 
            resources.ApplyResources(this.colBemerkung3, "colBemerkung3");
            this.colBemerkung3.FieldName = "Bemerkung3";
            this.colBemerkung3.MinWidth = 26;
            this.colBemerkung3.Name = "colBemerkung3";
            // 
            // colZeile
            // 
            resources.ApplyResources(this.colZeile, "colZeile");
            this.colZeile.FieldName = "Zeile";
            this.colZeile.MinWidth = 26;
            this.colZeile.Name = "colZeile";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pageTitleControl1);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Controls.Add(this.lookUpEditHistory);
            this.panelControl1.Controls.Add(this.labelControlFrom);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // lookUpEditHistory
            // 
            resources.ApplyResources(this.lookUpEditHistory, "lookUpEditHistory");
            this.lookUpEditHistory.Name = "lookUpEditHistory";
            this.lookUpEditHistory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lookUpEditHistory.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEditHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditHistory.Properties.Buttons"))))});
            this.lookUpEditHistory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns"), resources.GetString("lookUpEditHistory.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditHistory.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditHistory.Properties.Columns3"))), resources.GetString("lookUpEditHistory.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditHistory.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditHistory.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditHistory.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditHistory.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns9"), resources.GetString("lookUpEditHistory.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditHistory.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditHistory.Properties.Columns12"))), resources.GetString("lookUpEditHistory.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditHistory.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditHistory.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditHistory.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditHistory.Properties.Columns17"))))});
            this.lookUpEditHistory.Properties.DropDownRows = 5;
            this.lookUpEditHistory.Properties.NullText = resources.GetString("lookUpEditHistory.Properties.NullText");
            this.lookUpEditHistory.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditHistory.Properties.ShowFooter = false;
            this.lookUpEditHistory.Properties.ShowHeader = false;
            this.lookUpEditHistory.Properties.ShowLines = false;
            this.lookUpEditHistory.EditValueChanged += new System.EventHandler(this.lookUpEditHistory_EditValueChanged);
            this.lookUpEditHistory.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditHistory_CustomDisplayText);
            // 
            // labelControlFrom
            // 
            this.labelControlFrom.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlFrom.Appearance.Font")));
            this.labelControlFrom.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // AhvForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "AhvForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynAhv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynAhv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription0;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colComment0;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlDynAhv;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDynAhv;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeNr;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colComment1;
        private DevExpress.XtraGrid.Columns.GridColumn colComment2;
        private DevExpress.XtraGrid.Columns.GridColumn colComment3;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnAb;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnBis;
        private DevExpress.XtraGrid.Columns.GridColumn colAnM;
        private DevExpress.XtraGrid.Columns.GridColumn colAnW;
        private DevExpress.XtraGrid.Columns.GridColumn colAgM;
        private DevExpress.XtraGrid.Columns.GridColumn colAgW;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung3;
        private DevExpress.XtraGrid.Columns.GridColumn colZeile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColumsVD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshVD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddColBk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshBk;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barBK;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAhvAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAhvEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAhvDelete;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlVVData;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlBK;
        private DevExpress.XtraBars.Bar barVData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataDelete;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
    }
}
