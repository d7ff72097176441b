namespace PayrollAdminUI.Forms.Stammdaten
{
    partial class FakForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlFakKt;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription0;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colComment0;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlDynFak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewdynFak;
        private DevExpress.XtraGrid.Columns.GridColumn colZulagenArt;
        private DevExpress.XtraGrid.Columns.GridColumn colVonAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colBisAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colVonKinder;
        private DevExpress.XtraGrid.Columns.GridColumn colBisKinder;
        private DevExpress.XtraGrid.Columns.GridColumn colMonatsAnsatz;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeNr;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colComment1;
        private DevExpress.XtraGrid.Columns.GridColumn colComment2;
        private DevExpress.XtraGrid.Columns.GridColumn colComment3;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlCantons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColumsVD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshVD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddColBk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshBk;
        private DevExpress.XtraGrid.Columns.GridColumn colZeile;
        private DevExpress.XtraEditors.LabelControl labelControlCantonTitle;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFakAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFakEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFakDel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Bar barVData;
        private DevExpress.XtraBars.Bar barBK;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barVData = new DevExpress.XtraBars.Bar();
            this.barButtonItemDataAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDataEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDataDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barBK = new DevExpress.XtraBars.Bar();
            this.barButtonItemFakAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFakEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFakDel = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCustomizeColumsVD = new DevExpress.XtraEditors.SimpleButton();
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
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAddColBk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshBk = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDynFak = new DevExpress.XtraGrid.GridControl();
            this.gridViewdynFak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZulagenArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVonAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBisAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVonKinder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBisKinder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonatsAnsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlFakKt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCantonTitle = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.listBoxControlCantons = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynFak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewdynFak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlCantons)).BeginInit();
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
            this.splitContainerControl1.Panel1.Controls.Add(this.standaloneBarDockControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonCustomizeColumsVD);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonRefreshVD);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlVersData);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.separatorControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.standaloneBarDockControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonAddColBk);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonRefreshBk);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDynFak);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 401;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl2.Name = "separatorControl2";
            // 
            // standaloneBarDockControl2
            // 
            resources.ApplyResources(this.standaloneBarDockControl2, "standaloneBarDockControl2");
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Manager = this.barManager1;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barVData,
            this.barBK});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDataAdd,
            this.barButtonItemDataEdit,
            this.barButtonItemDataDelete,
            this.barButtonItemFakAdd,
            this.barButtonItemFakEdit,
            this.barButtonItemFakDel});
            this.barManager1.MaxItemId = 7;
            // 
            // barVData
            // 
            this.barVData.BarName = "CustomVD";
            this.barVData.DockCol = 0;
            this.barVData.DockRow = 0;
            this.barVData.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barVData.FloatLocation = new System.Drawing.Point(1832, 477);
            this.barVData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDataAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDataEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDataDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barVData.OptionsBar.AllowQuickCustomization = false;
            this.barVData.OptionsBar.DisableClose = true;
            this.barVData.OptionsBar.DisableCustomization = true;
            this.barVData.OptionsBar.DrawDragBorder = false;
            this.barVData.OptionsBar.UseWholeRow = true;
            this.barVData.StandaloneBarDockControl = this.standaloneBarDockControl2;
            resources.ApplyResources(this.barVData, "barVData");
            // 
            // barButtonItemDataAdd
            // 
            resources.ApplyResources(this.barButtonItemDataAdd, "barButtonItemDataAdd");
            this.barButtonItemDataAdd.Id = 0;
            this.barButtonItemDataAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDataAdd.ImageOptions.SvgImage")));
            this.barButtonItemDataAdd.Name = "barButtonItemDataAdd";
            // 
            // barButtonItemDataEdit
            // 
            resources.ApplyResources(this.barButtonItemDataEdit, "barButtonItemDataEdit");
            this.barButtonItemDataEdit.Id = 1;
            this.barButtonItemDataEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDataEdit.ImageOptions.SvgImage")));
            this.barButtonItemDataEdit.Name = "barButtonItemDataEdit";
            // 
            // barButtonItemDataDelete
            // 
            resources.ApplyResources(this.barButtonItemDataDelete, "barButtonItemDataDelete");
            this.barButtonItemDataDelete.Id = 2;
            this.barButtonItemDataDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDataDelete.ImageOptions.SvgImage")));
            this.barButtonItemDataDelete.Name = "barButtonItemDataDelete";
            // 
            // barBK
            // 
            this.barBK.BarName = "CustomBK";
            this.barBK.DockCol = 0;
            this.barBK.DockRow = 0;
            this.barBK.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barBK.FloatLocation = new System.Drawing.Point(1856, 776);
            this.barBK.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFakAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFakEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFakDel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barBK.OptionsBar.AllowQuickCustomization = false;
            this.barBK.OptionsBar.DisableClose = true;
            this.barBK.OptionsBar.DisableCustomization = true;
            this.barBK.OptionsBar.DrawDragBorder = false;
            this.barBK.OptionsBar.UseWholeRow = true;
            this.barBK.StandaloneBarDockControl = this.standaloneBarDockControl3;
            resources.ApplyResources(this.barBK, "barBK");
            // 
            // barButtonItemFakAdd
            // 
            resources.ApplyResources(this.barButtonItemFakAdd, "barButtonItemFakAdd");
            this.barButtonItemFakAdd.Id = 3;
            this.barButtonItemFakAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFakAdd.ImageOptions.SvgImage")));
            this.barButtonItemFakAdd.Name = "barButtonItemFakAdd";
            // 
            // barButtonItemFakEdit
            // 
            resources.ApplyResources(this.barButtonItemFakEdit, "barButtonItemFakEdit");
            this.barButtonItemFakEdit.Id = 4;
            this.barButtonItemFakEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFakEdit.ImageOptions.SvgImage")));
            this.barButtonItemFakEdit.Name = "barButtonItemFakEdit";
            // 
            // barButtonItemFakDel
            // 
            resources.ApplyResources(this.barButtonItemFakDel, "barButtonItemFakDel");
            this.barButtonItemFakDel.Id = 5;
            this.barButtonItemFakDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFakDel.ImageOptions.SvgImage")));
            this.barButtonItemFakDel.Name = "barButtonItemFakDel";
            // 
            // standaloneBarDockControl3
            // 
            resources.ApplyResources(this.standaloneBarDockControl3, "standaloneBarDockControl3");
            this.standaloneBarDockControl3.CausesValidation = false;
            this.standaloneBarDockControl3.Manager = this.barManager1;
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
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
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Name = "labelControl3";
            // 
            // simpleButtonCustomizeColumsVD
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColumsVD, "simpleButtonCustomizeColumsVD");
            this.simpleButtonCustomizeColumsVD.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColumsVD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColumsVD.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColumsVD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColumsVD.Name = "simpleButtonCustomizeColumsVD";
            // 
            // simpleButtonRefreshVD
            // 
            resources.ApplyResources(this.simpleButtonRefreshVD, "simpleButtonRefreshVD");
            this.simpleButtonRefreshVD.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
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
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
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
            this.simpleButtonRefreshBk.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonRefreshBk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshBk.ImageOptions.SvgImage")));
            this.simpleButtonRefreshBk.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshBk.Name = "simpleButtonRefreshBk";
            // 
            // gridControlDynFak
            // 
            resources.ApplyResources(this.gridControlDynFak, "gridControlDynFak");
            this.gridControlDynFak.DataSource = typeof(PayrollAdminBIZ.API.Model.IDynFak);
            this.gridControlDynFak.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDynFak.EmbeddedNavigator.Margin")));
            this.gridControlDynFak.MainView = this.gridViewdynFak;
            this.gridControlDynFak.Name = "gridControlDynFak";
            this.gridControlDynFak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewdynFak});
            // 
            // gridViewdynFak
            // 
            this.gridViewdynFak.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridViewdynFak.Appearance.ViewCaption.Font")));
            this.gridViewdynFak.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewdynFak.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewdynFak.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewdynFak.ColumnPanelRowHeight = 51;
            this.gridViewdynFak.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZulagenArt,
            this.colVonAlter,
            this.colBisAlter,
            this.colVonKinder,
            this.colBisKinder,
            this.colMonatsAnsatz,
            this.colZeile});
            this.gridViewdynFak.DetailHeight = 512;
            this.gridViewdynFak.GridControl = this.gridControlDynFak;
            this.gridViewdynFak.Name = "gridViewdynFak";
            this.gridViewdynFak.OptionsBehavior.Editable = false;
            this.gridViewdynFak.OptionsBehavior.ReadOnly = true;
            this.gridViewdynFak.OptionsCustomization.AllowGroup = false;
            this.gridViewdynFak.OptionsCustomization.AllowSort = false;
            this.gridViewdynFak.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewdynFak.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewdynFak.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewdynFak.OptionsView.ShowGroupPanel = false;
            this.gridViewdynFak.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewdynFak.OptionsView.ShowIndicator = false;
            this.gridViewdynFak.RowHeight = 37;
            resources.ApplyResources(this.gridViewdynFak, "gridViewdynFak");
            this.gridViewdynFak.ViewCaptionHeight = 47;
            // 
            // colZulagenArt
            // 
            resources.ApplyResources(this.colZulagenArt, "colZulagenArt");
            this.colZulagenArt.FieldName = "ZulagenArt";
            this.colZulagenArt.MinWidth = 26;
            this.colZulagenArt.Name = "colZulagenArt";
            // 
            // colVonAlter
            // 
            resources.ApplyResources(this.colVonAlter, "colVonAlter");
            this.colVonAlter.FieldName = "VonAlter";
            this.colVonAlter.MinWidth = 26;
            this.colVonAlter.Name = "colVonAlter";
            // 
            // colBisAlter
            // 
            resources.ApplyResources(this.colBisAlter, "colBisAlter");
            this.colBisAlter.FieldName = "BisAlter";
            this.colBisAlter.MinWidth = 26;
            this.colBisAlter.Name = "colBisAlter";
            // 
            // colVonKinder
            // 
            resources.ApplyResources(this.colVonKinder, "colVonKinder");
            this.colVonKinder.FieldName = "VonKinder";
            this.colVonKinder.MinWidth = 26;
            this.colVonKinder.Name = "colVonKinder";
            // 
            // colBisKinder
            // 
            resources.ApplyResources(this.colBisKinder, "colBisKinder");
            this.colBisKinder.FieldName = "BisKinder";
            this.colBisKinder.MinWidth = 26;
            this.colBisKinder.Name = "colBisKinder";
            // 
            // colMonatsAnsatz
            // 
            resources.ApplyResources(this.colMonatsAnsatz, "colMonatsAnsatz");
            this.colMonatsAnsatz.FieldName = "MonatsAnsatz";
            this.colMonatsAnsatz.MinWidth = 26;
            this.colMonatsAnsatz.Name = "colMonatsAnsatz";
            // 
            // colZeile
            // 
            this.colZeile.FieldName = "Zeile";
            this.colZeile.MinWidth = 23;
            this.colZeile.Name = "colZeile";
            resources.ApplyResources(this.colZeile, "colZeile");
            // 
            // labelControlFakKt
            // 
            this.labelControlFakKt.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlFakKt, "labelControlFakKt");
            this.labelControlFakKt.Name = "labelControlFakKt";
            // 
            // labelControlCantonTitle
            // 
            resources.ApplyResources(this.labelControlCantonTitle, "labelControlCantonTitle");
            this.labelControlCantonTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCantonTitle.Appearance.Font")));
            this.labelControlCantonTitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlCantonTitle.Appearance.Options.UseFont = true;
            this.labelControlCantonTitle.Appearance.Options.UseForeColor = true;
            this.labelControlCantonTitle.Appearance.Options.UseTextOptions = true;
            this.labelControlCantonTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlCantonTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelControlCantonTitle.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlCantonTitle.Name = "labelControlCantonTitle";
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
            // listBoxControlCantons
            // 
            resources.ApplyResources(this.listBoxControlCantons, "listBoxControlCantons");
            this.listBoxControlCantons.ItemAutoHeight = true;
            this.listBoxControlCantons.Items.AddRange(new object[] {
            resources.GetString("listBoxControlCantons.Items"),
            resources.GetString("listBoxControlCantons.Items1"),
            resources.GetString("listBoxControlCantons.Items2"),
            resources.GetString("listBoxControlCantons.Items3"),
            resources.GetString("listBoxControlCantons.Items4"),
            resources.GetString("listBoxControlCantons.Items5"),
            resources.GetString("listBoxControlCantons.Items6"),
            resources.GetString("listBoxControlCantons.Items7"),
            resources.GetString("listBoxControlCantons.Items8"),
            resources.GetString("listBoxControlCantons.Items9"),
            resources.GetString("listBoxControlCantons.Items10"),
            resources.GetString("listBoxControlCantons.Items11"),
            resources.GetString("listBoxControlCantons.Items12"),
            resources.GetString("listBoxControlCantons.Items13"),
            resources.GetString("listBoxControlCantons.Items14"),
            resources.GetString("listBoxControlCantons.Items15"),
            resources.GetString("listBoxControlCantons.Items16"),
            resources.GetString("listBoxControlCantons.Items17"),
            resources.GetString("listBoxControlCantons.Items18"),
            resources.GetString("listBoxControlCantons.Items19"),
            resources.GetString("listBoxControlCantons.Items20"),
            resources.GetString("listBoxControlCantons.Items21"),
            resources.GetString("listBoxControlCantons.Items22"),
            resources.GetString("listBoxControlCantons.Items23"),
            resources.GetString("listBoxControlCantons.Items24")});
            this.listBoxControlCantons.Name = "listBoxControlCantons";
            this.listBoxControlCantons.SelectedIndexChanged += new System.EventHandler(this.listBoxControlCantons_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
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
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // FakForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.simpleButtonEdit);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.labelControlCantonTitle);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.listBoxControlCantons);
            this.Controls.Add(this.lookUpEditHistory);
            this.Controls.Add(this.labelControlFakKt);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "FakForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynFak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewdynFak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlCantons)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
