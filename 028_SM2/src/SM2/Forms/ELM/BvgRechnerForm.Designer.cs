namespace SM2.Forms.ELM
{
    partial class BvgRechnerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BvgRechnerForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlBvgData = new DevExpress.XtraGrid.GridControl();
            this.gridViewBvgData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForecast = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditForecast = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditWert = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDetails = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFkLohnartId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnartBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthlyamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBvgfactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearlyamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditTestJM = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditErsatzMeldung = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlNeueMeldung = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditDate = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonAddDate = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemXmlMenu = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValidate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCalculate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemApply = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBvgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBvgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditForecast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestJM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzMeldung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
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
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlBvgData);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDetails);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 233;
            // 
            // gridControlBvgData
            // 
            this.gridControlBvgData.DataSource = typeof(Payroll.Model.Impl.BvgData);
            resources.ApplyResources(this.gridControlBvgData, "gridControlBvgData");
            this.gridControlBvgData.MainView = this.gridViewBvgData;
            this.gridControlBvgData.Name = "gridControlBvgData";
            this.gridControlBvgData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditForecast,
            this.repositoryItemSpinEditWert,
            this.repositoryItemTextEdit1});
            this.gridControlBvgData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBvgData});
            // 
            // gridViewBvgData
            // 
            this.gridViewBvgData.ColumnPanelRowHeight = 32;
            this.gridViewBvgData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colForecast,
            this.colValue,
            this.colErrors,
            this.colSent});
            this.gridViewBvgData.GridControl = this.gridControlBvgData;
            this.gridViewBvgData.Name = "gridViewBvgData";
            this.gridViewBvgData.OptionsDetail.AllowZoomDetail = false;
            this.gridViewBvgData.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewBvgData.OptionsDetail.ShowDetailTabs = false;
            this.gridViewBvgData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBvgData.OptionsView.ShowDetailButtons = false;
            this.gridViewBvgData.OptionsView.ShowGroupPanel = false;
            this.gridViewBvgData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBvgData.OptionsView.ShowIndicator = false;
            this.gridViewBvgData.RowHeight = 25;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "colPersNr";
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            this.colPersNr.UnboundDataType = typeof(string);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "colName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.UnboundDataType = typeof(string);
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "colVorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.UnboundDataType = typeof(string);
            // 
            // colForecast
            // 
            resources.ApplyResources(this.colForecast, "colForecast");
            this.colForecast.ColumnEdit = this.repositoryItemSpinEditForecast;
            this.colForecast.DisplayFormat.FormatString = "N2";
            this.colForecast.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForecast.FieldName = "Forecast";
            this.colForecast.Name = "colForecast";
            this.colForecast.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemSpinEditForecast
            // 
            resources.ApplyResources(this.repositoryItemSpinEditForecast, "repositoryItemSpinEditForecast");
            this.repositoryItemSpinEditForecast.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEditForecast.Buttons"))))});
            this.repositoryItemSpinEditForecast.EditFormat.FormatString = "N2";
            this.repositoryItemSpinEditForecast.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEditForecast.Name = "repositoryItemSpinEditForecast";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.ColumnEdit = this.repositoryItemSpinEditWert;
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            // 
            // repositoryItemSpinEditWert
            // 
            resources.ApplyResources(this.repositoryItemSpinEditWert, "repositoryItemSpinEditWert");
            this.repositoryItemSpinEditWert.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEditWert.Buttons"))))});
            this.repositoryItemSpinEditWert.DisplayFormat.FormatString = "N2";
            this.repositoryItemSpinEditWert.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEditWert.Name = "repositoryItemSpinEditWert";
            // 
            // colErrors
            // 
            resources.ApplyResources(this.colErrors, "colErrors");
            this.colErrors.FieldName = "colErrors";
            this.colErrors.Name = "colErrors";
            this.colErrors.OptionsColumn.AllowEdit = false;
            this.colErrors.UnboundDataType = typeof(string);
            // 
            // colSent
            // 
            resources.ApplyResources(this.colSent, "colSent");
            this.colSent.ColumnEdit = this.repositoryItemTextEdit1;
            this.colSent.FieldName = "Sent";
            this.colSent.Name = "colSent";
            this.colSent.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // gridControlDetails
            // 
            resources.ApplyResources(this.gridControlDetails, "gridControlDetails");
            this.gridControlDetails.DataSource = typeof(Payroll.Model.Impl.BvgDataItem);
            this.gridControlDetails.MainView = this.gridViewDetails;
            this.gridControlDetails.Name = "gridControlDetails";
            this.gridControlDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetails});
            // 
            // gridViewDetails
            // 
            this.gridViewDetails.ColumnPanelRowHeight = 35;
            this.gridViewDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFkLohnartId,
            this.colLohnartBezeichnung,
            this.colType,
            this.colPeriods,
            this.colMonthlyamount,
            this.colBvgfactor,
            this.colYearlyamount});
            this.gridViewDetails.GridControl = this.gridControlDetails;
            this.gridViewDetails.Name = "gridViewDetails";
            this.gridViewDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewDetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetails.OptionsView.ShowIndicator = false;
            this.gridViewDetails.RowHeight = 25;
            // 
            // colFkLohnartId
            // 
            resources.ApplyResources(this.colFkLohnartId, "colFkLohnartId");
            this.colFkLohnartId.FieldName = "FkLohnartId";
            this.colFkLohnartId.Name = "colFkLohnartId";
            this.colFkLohnartId.OptionsColumn.AllowEdit = false;
            this.colFkLohnartId.OptionsColumn.ReadOnly = true;
            // 
            // colLohnartBezeichnung
            // 
            resources.ApplyResources(this.colLohnartBezeichnung, "colLohnartBezeichnung");
            this.colLohnartBezeichnung.Name = "colLohnartBezeichnung";
            this.colLohnartBezeichnung.OptionsColumn.AllowEdit = false;
            this.colLohnartBezeichnung.OptionsColumn.ReadOnly = true;
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.ReadOnly = true;
            // 
            // colPeriods
            // 
            resources.ApplyResources(this.colPeriods, "colPeriods");
            this.colPeriods.FieldName = "Periods";
            this.colPeriods.Name = "colPeriods";
            this.colPeriods.OptionsColumn.AllowEdit = false;
            this.colPeriods.OptionsColumn.ReadOnly = true;
            // 
            // colMonthlyamount
            // 
            resources.ApplyResources(this.colMonthlyamount, "colMonthlyamount");
            this.colMonthlyamount.DisplayFormat.FormatString = "N2";
            this.colMonthlyamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMonthlyamount.FieldName = "Monthlyamount";
            this.colMonthlyamount.Name = "colMonthlyamount";
            this.colMonthlyamount.OptionsColumn.AllowEdit = false;
            this.colMonthlyamount.OptionsColumn.ReadOnly = true;
            // 
            // colBvgfactor
            // 
            resources.ApplyResources(this.colBvgfactor, "colBvgfactor");
            this.colBvgfactor.FieldName = "Bvgfactor";
            this.colBvgfactor.Name = "colBvgfactor";
            this.colBvgfactor.OptionsColumn.AllowEdit = false;
            this.colBvgfactor.OptionsColumn.ReadOnly = true;
            // 
            // colYearlyamount
            // 
            resources.ApplyResources(this.colYearlyamount, "colYearlyamount");
            this.colYearlyamount.DisplayFormat.FormatString = "N2";
            this.colYearlyamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colYearlyamount.FieldName = "Yearlyamount";
            this.colYearlyamount.Name = "colYearlyamount";
            this.colYearlyamount.OptionsColumn.AllowEdit = false;
            this.colYearlyamount.OptionsColumn.ReadOnly = true;
            // 
            // checkEditTestJM
            // 
            resources.ApplyResources(this.checkEditTestJM, "checkEditTestJM");
            this.checkEditTestJM.Name = "checkEditTestJM";
            this.checkEditTestJM.Properties.Caption = resources.GetString("checkEditTestJM.Properties.Caption");
            // 
            // checkEditErsatzMeldung
            // 
            resources.ApplyResources(this.checkEditErsatzMeldung, "checkEditErsatzMeldung");
            this.checkEditErsatzMeldung.Name = "checkEditErsatzMeldung";
            this.checkEditErsatzMeldung.Properties.Caption = resources.GetString("checkEditErsatzMeldung.Properties.Caption");
            // 
            // labelControlNeueMeldung
            // 
            this.labelControlNeueMeldung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlNeueMeldung.Appearance.Font")));
            this.labelControlNeueMeldung.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlNeueMeldung, "labelControlNeueMeldung");
            this.labelControlNeueMeldung.Name = "labelControlNeueMeldung";
            // 
            // lookUpEditDate
            // 
            resources.ApplyResources(this.lookUpEditDate, "lookUpEditDate");
            this.lookUpEditDate.Name = "lookUpEditDate";
            this.lookUpEditDate.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpEditDate.Properties.AutoHeight")));
            this.lookUpEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDate.Properties.Buttons"))))});
            this.lookUpEditDate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDate.Properties.Columns"), resources.GetString("lookUpEditDate.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditDate.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDate.Properties.Columns3"))), resources.GetString("lookUpEditDate.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditDate.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDate.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDate.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDate.Properties.Columns8"))))});
            this.lookUpEditDate.Properties.DropDownRows = 4;
            this.lookUpEditDate.Properties.NullText = resources.GetString("lookUpEditDate.Properties.NullText");
            this.lookUpEditDate.Properties.ShowFooter = false;
            this.lookUpEditDate.Properties.ShowHeader = false;
            this.lookUpEditDate.Properties.ShowLines = false;
            this.lookUpEditDate.EditValueChanged += new System.EventHandler(this.lookUpEditDate_EditValueChanged);
            this.lookUpEditDate.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditDate_CustomDisplayText);
            // 
            // simpleButtonAddDate
            // 
            this.simpleButtonAddDate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAddDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddDate.ImageOptions.SvgImage")));
            this.simpleButtonAddDate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonAddDate, "simpleButtonAddDate");
            this.simpleButtonAddDate.Name = "simpleButtonAddDate";
            this.simpleButtonAddDate.Click += new System.EventHandler(this.simpleButtonAddDate_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSend,
            this.barButtonItemSave,
            this.barButtonItemView,
            this.barButtonItemValidate,
            this.barButtonItemCalculate,
            this.barButtonItemDelete,
            this.barButtonItemApply,
            this.barSubItemXmlMenu});
            this.barManager1.MaxItemId = 14;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSend, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemXmlMenu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCalculate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemApply, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemSend
            // 
            resources.ApplyResources(this.barButtonItemSend, "barButtonItemSend");
            this.barButtonItemSend.Id = 0;
            this.barButtonItemSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSend.ImageOptions.SvgImage")));
            this.barButtonItemSend.Name = "barButtonItemSend";
            this.barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
            // 
            // barSubItemXmlMenu
            // 
            resources.ApplyResources(this.barSubItemXmlMenu, "barSubItemXmlMenu");
            this.barSubItemXmlMenu.Id = 13;
            this.barSubItemXmlMenu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemXmlMenu.ImageOptions.SvgImage")));
            this.barSubItemXmlMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValidate)});
            this.barSubItemXmlMenu.Name = "barSubItemXmlMenu";
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 1;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemView
            // 
            resources.ApplyResources(this.barButtonItemView, "barButtonItemView");
            this.barButtonItemView.Id = 2;
            this.barButtonItemView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemView.ImageOptions.SvgImage")));
            this.barButtonItemView.Name = "barButtonItemView";
            this.barButtonItemView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemValidate
            // 
            resources.ApplyResources(this.barButtonItemValidate, "barButtonItemValidate");
            this.barButtonItemValidate.Id = 3;
            this.barButtonItemValidate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemValidate.ImageOptions.SvgImage")));
            this.barButtonItemValidate.Name = "barButtonItemValidate";
            this.barButtonItemValidate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValidate_ItemClick);
            // 
            // barButtonItemCalculate
            // 
            resources.ApplyResources(this.barButtonItemCalculate, "barButtonItemCalculate");
            this.barButtonItemCalculate.Id = 4;
            this.barButtonItemCalculate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCalculate.ImageOptions.SvgImage")));
            this.barButtonItemCalculate.Name = "barButtonItemCalculate";
            this.barButtonItemCalculate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCalculate_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 5;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemApply
            // 
            resources.ApplyResources(this.barButtonItemApply, "barButtonItemApply");
            this.barButtonItemApply.Id = 6;
            this.barButtonItemApply.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemApply.ImageOptions.SvgImage")));
            this.barButtonItemApply.Name = "barButtonItemApply";
            this.barButtonItemApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApply_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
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
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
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
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl
            // 
            resources.ApplyResources(this.searchControl, "searchControl");
            this.searchControl.Name = "searchControl";
            this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // BvgRechnerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.simpleButtonAddDate);
            this.Controls.Add(this.lookUpEditDate);
            this.Controls.Add(this.labelControlNeueMeldung);
            this.Controls.Add(this.checkEditTestJM);
            this.Controls.Add(this.checkEditErsatzMeldung);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BvgRechnerForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            this.splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBvgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBvgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditForecast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestJM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzMeldung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlBvgData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBvgData;
        private DevExpress.XtraGrid.GridControl gridControlDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colForecast;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditForecast;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditWert;
        private DevExpress.XtraGrid.Columns.GridColumn colFkLohnartId;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnartBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriods;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthlyamount;
        private DevExpress.XtraGrid.Columns.GridColumn colBvgfactor;
        private DevExpress.XtraGrid.Columns.GridColumn colYearlyamount;
        private DevExpress.XtraGrid.Columns.GridColumn colSent;
        private DevExpress.XtraEditors.CheckEdit checkEditTestJM;
        private DevExpress.XtraEditors.CheckEdit checkEditErsatzMeldung;
        private DevExpress.XtraEditors.LabelControl labelControlNeueMeldung;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddDate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSend;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValidate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCalculate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemApply;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarSubItem barSubItemXmlMenu;
    }
}
