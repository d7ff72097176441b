namespace SM2.Forms.Export
{
    partial class PersonalHistoryExportForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalHistoryExportForm));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemCSVExport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemJsonExport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemXmlExport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemXlsxExport = new DevExpress.XtraBars.BarButtonItem();
			this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
			this.searchControl = new DevExpress.XtraEditors.SearchControl();
			this.gridControlPersonalHistoryExpData = new DevExpress.XtraGrid.GridControl();
			this.gridViewPersonalHistoryExpData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSalaryCycleDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmployeeNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSocialInsuranceNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBirthdate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmploymentStart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmploymentLeave = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStellenBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStellenBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStellenBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStellenBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWorkload = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSalaryFieldDescDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSalaryFieldDescEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSalaryFieldDescFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSalaryFieldDescIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSalaryFieldAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFunktionDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFunktionEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFunktionFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFunktionIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinstufungDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinstufungEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinstufungFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinstufungIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
			this.labelControlFilter = new DevExpress.XtraEditors.LabelControl();
			this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
			this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
			this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
			this.labelControlBis = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPersonalHistoryExpData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPersonalHistoryExpData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
			this.SuspendLayout();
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
            this.barButtonItemXlsxExport,
            this.barButtonItemCSVExport,
            this.barButtonItemJsonExport,
            this.barButtonItemXmlExport,
            this.barSubItemExport,
            this.barSubItem1});
			this.barManager1.MaxItemId = 15;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 2";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.bar1.FloatLocation = new System.Drawing.Point(801, 167);
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.MinHeight = 34;
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
			resources.ApplyResources(this.bar1, "bar1");
			// 
			// barSubItemExport
			// 
			resources.ApplyResources(this.barSubItemExport, "barSubItemExport");
			this.barSubItemExport.Id = 13;
			this.barSubItemExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemExport.ImageOptions.SvgImage")));
			this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCSVExport, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemJsonExport, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemXmlExport, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemXlsxExport, DevExpress.XtraBars.BarItemPaintStyle.Caption)});
			this.barSubItemExport.Name = "barSubItemExport";
			// 
			// barButtonItemCSVExport
			// 
			resources.ApplyResources(this.barButtonItemCSVExport, "barButtonItemCSVExport");
			this.barButtonItemCSVExport.Id = 9;
			this.barButtonItemCSVExport.Name = "barButtonItemCSVExport";
			this.barButtonItemCSVExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCSVExport_ItemClick);
			// 
			// barButtonItemJsonExport
			// 
			resources.ApplyResources(this.barButtonItemJsonExport, "barButtonItemJsonExport");
			this.barButtonItemJsonExport.Id = 10;
			this.barButtonItemJsonExport.Name = "barButtonItemJsonExport";
			this.barButtonItemJsonExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemJsonExport_ItemClick);
			// 
			// barButtonItemXmlExport
			// 
			resources.ApplyResources(this.barButtonItemXmlExport, "barButtonItemXmlExport");
			this.barButtonItemXmlExport.Id = 11;
			this.barButtonItemXmlExport.Name = "barButtonItemXmlExport";
			this.barButtonItemXmlExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXmlExport_ItemClick);
			// 
			// barButtonItemXlsxExport
			// 
			resources.ApplyResources(this.barButtonItemXlsxExport, "barButtonItemXlsxExport");
			this.barButtonItemXlsxExport.Id = 8;
			this.barButtonItemXlsxExport.Name = "barButtonItemXlsxExport";
			this.barButtonItemXlsxExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXlsxExport_ItemClick);
			// 
			// standaloneBarDockControl1
			// 
			resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
			this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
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
			// barSubItem1
			// 
			resources.ApplyResources(this.barSubItem1, "barSubItem1");
			this.barSubItem1.Id = 14;
			this.barSubItem1.Name = "barSubItem1";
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
			this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
			this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
			// 
			// simpleButtonRefresh
			// 
			resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
			this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
			// gridControlPersonalHistoryExpData
			// 
			resources.ApplyResources(this.gridControlPersonalHistoryExpData, "gridControlPersonalHistoryExpData");
			this.gridControlPersonalHistoryExpData.DataSource = typeof(SM2.BIZ.Model.PersonHistoryDataExportModel);
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Append.Hint");
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.CancelEdit.Hint");
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Edit.Hint");
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.EndEdit.Hint");
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Remove.Hint");
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControlPersonalHistoryExpData.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPersonalHistoryExpData.EmbeddedNavigator.Margin")));
			this.gridControlPersonalHistoryExpData.MainView = this.gridViewPersonalHistoryExpData;
			this.gridControlPersonalHistoryExpData.Name = "gridControlPersonalHistoryExpData";
			this.gridControlPersonalHistoryExpData.ShowOnlyPredefinedDetails = true;
			this.gridControlPersonalHistoryExpData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonalHistoryExpData});
			// 
			// gridViewPersonalHistoryExpData
			// 
			this.gridViewPersonalHistoryExpData.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonalHistoryExpData.Appearance.HeaderPanel.Font")));
			this.gridViewPersonalHistoryExpData.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridViewPersonalHistoryExpData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gridViewPersonalHistoryExpData.ColumnPanelRowHeight = 58;
			this.gridViewPersonalHistoryExpData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalaryCycleDate,
            this.colEmployeeId,
            this.colEmployeeNr,
            this.colFirstname,
            this.colLastname,
            this.colSocialInsuranceNr,
            this.colBirthdate,
            this.colEmploymentStart,
            this.colEmploymentLeave,
            this.colStellenBezeichnungDE,
            this.colStellenBezeichnungEN,
            this.colStellenBezeichnungFR,
            this.colStellenBezeichnungIT,
            this.colWorkload,
            this.colSalaryFieldDescDE,
            this.colSalaryFieldDescEN,
            this.colSalaryFieldDescFR,
            this.colSalaryFieldDescIT,
            this.colSalaryFieldAmount,
            this.colFunktionDE,
            this.colFunktionEN,
            this.colFunktionFR,
            this.colFunktionIT,
            this.colEinstufungDE,
            this.colEinstufungEN,
            this.colEinstufungFR,
            this.colEinstufungIT,
            this.colAbteilungDE,
            this.colAbteilungEN,
            this.colAbteilungFR,
            this.colAbteilungIT});
			this.gridViewPersonalHistoryExpData.DetailHeight = 512;
			this.gridViewPersonalHistoryExpData.GridControl = this.gridControlPersonalHistoryExpData;
			this.gridViewPersonalHistoryExpData.Name = "gridViewPersonalHistoryExpData";
			this.gridViewPersonalHistoryExpData.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridViewPersonalHistoryExpData.OptionsBehavior.Editable = false;
			this.gridViewPersonalHistoryExpData.OptionsDetail.AllowZoomDetail = false;
			this.gridViewPersonalHistoryExpData.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewPersonalHistoryExpData.OptionsDetail.ShowDetailTabs = false;
			this.gridViewPersonalHistoryExpData.OptionsEditForm.PopupEditFormWidth = 914;
			this.gridViewPersonalHistoryExpData.OptionsFind.AllowFindPanel = false;
			this.gridViewPersonalHistoryExpData.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewPersonalHistoryExpData.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewPersonalHistoryExpData.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gridViewPersonalHistoryExpData.OptionsView.ShowAutoFilterRow = true;
			this.gridViewPersonalHistoryExpData.OptionsView.ShowDetailButtons = false;
			this.gridViewPersonalHistoryExpData.OptionsView.ShowGroupedColumns = true;
			this.gridViewPersonalHistoryExpData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewPersonalHistoryExpData.OptionsView.ShowIndicator = false;
			this.gridViewPersonalHistoryExpData.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewPersonalHistoryExpData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewPersonalHistoryExpData.RowHeight = 37;
			this.gridViewPersonalHistoryExpData.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			this.gridViewPersonalHistoryExpData.SynchronizeClones = false;
			// 
			// colSalaryCycleDate
			// 
			resources.ApplyResources(this.colSalaryCycleDate, "colSalaryCycleDate");
			this.colSalaryCycleDate.FieldName = "SalaryCycleDate";
			this.colSalaryCycleDate.Name = "colSalaryCycleDate";
			// 
			// colEmployeeId
			// 
			resources.ApplyResources(this.colEmployeeId, "colEmployeeId");
			this.colEmployeeId.FieldName = "EmployeeId";
			this.colEmployeeId.Name = "colEmployeeId";
			// 
			// colEmployeeNr
			// 
			resources.ApplyResources(this.colEmployeeNr, "colEmployeeNr");
			this.colEmployeeNr.FieldName = "EmployeeNr";
			this.colEmployeeNr.Name = "colEmployeeNr";
			// 
			// colFirstname
			// 
			resources.ApplyResources(this.colFirstname, "colFirstname");
			this.colFirstname.FieldName = "Firstname";
			this.colFirstname.Name = "colFirstname";
			// 
			// colLastname
			// 
			resources.ApplyResources(this.colLastname, "colLastname");
			this.colLastname.FieldName = "Lastname";
			this.colLastname.Name = "colLastname";
			// 
			// colSocialInsuranceNr
			// 
			resources.ApplyResources(this.colSocialInsuranceNr, "colSocialInsuranceNr");
			this.colSocialInsuranceNr.FieldName = "SocialInsuranceNr";
			this.colSocialInsuranceNr.Name = "colSocialInsuranceNr";
			// 
			// colBirthdate
			// 
			resources.ApplyResources(this.colBirthdate, "colBirthdate");
			this.colBirthdate.FieldName = "Birthdate";
			this.colBirthdate.Name = "colBirthdate";
			// 
			// colEmploymentStart
			// 
			resources.ApplyResources(this.colEmploymentStart, "colEmploymentStart");
			this.colEmploymentStart.FieldName = "EmploymentStart";
			this.colEmploymentStart.Name = "colEmploymentStart";
			// 
			// colEmploymentLeave
			// 
			resources.ApplyResources(this.colEmploymentLeave, "colEmploymentLeave");
			this.colEmploymentLeave.FieldName = "EmploymentLeave";
			this.colEmploymentLeave.Name = "colEmploymentLeave";
			// 
			// colStellenBezeichnungDE
			// 
			this.colStellenBezeichnungDE.FieldName = "StellenBezeichnungDE";
			this.colStellenBezeichnungDE.Name = "colStellenBezeichnungDE";
			resources.ApplyResources(this.colStellenBezeichnungDE, "colStellenBezeichnungDE");
			// 
			// colStellenBezeichnungEN
			// 
			this.colStellenBezeichnungEN.FieldName = "StellenBezeichnungEN";
			this.colStellenBezeichnungEN.Name = "colStellenBezeichnungEN";
			resources.ApplyResources(this.colStellenBezeichnungEN, "colStellenBezeichnungEN");
			// 
			// colStellenBezeichnungFR
			// 
			this.colStellenBezeichnungFR.FieldName = "StellenBezeichnungFR";
			this.colStellenBezeichnungFR.Name = "colStellenBezeichnungFR";
			resources.ApplyResources(this.colStellenBezeichnungFR, "colStellenBezeichnungFR");
			// 
			// colStellenBezeichnungIT
			// 
			this.colStellenBezeichnungIT.FieldName = "StellenBezeichnungIT";
			this.colStellenBezeichnungIT.Name = "colStellenBezeichnungIT";
			resources.ApplyResources(this.colStellenBezeichnungIT, "colStellenBezeichnungIT");
			// 
			// colWorkload
			// 
			resources.ApplyResources(this.colWorkload, "colWorkload");
			this.colWorkload.FieldName = "Workload";
			this.colWorkload.Name = "colWorkload";
			// 
			// colSalaryFieldDescDE
			// 
			this.colSalaryFieldDescDE.FieldName = "SalaryFieldDescDE";
			this.colSalaryFieldDescDE.Name = "colSalaryFieldDescDE";
			resources.ApplyResources(this.colSalaryFieldDescDE, "colSalaryFieldDescDE");
			// 
			// colSalaryFieldDescEN
			// 
			this.colSalaryFieldDescEN.FieldName = "SalaryFieldDescEN";
			this.colSalaryFieldDescEN.Name = "colSalaryFieldDescEN";
			resources.ApplyResources(this.colSalaryFieldDescEN, "colSalaryFieldDescEN");
			// 
			// colSalaryFieldDescFR
			// 
			this.colSalaryFieldDescFR.FieldName = "SalaryFieldDescFR";
			this.colSalaryFieldDescFR.Name = "colSalaryFieldDescFR";
			resources.ApplyResources(this.colSalaryFieldDescFR, "colSalaryFieldDescFR");
			// 
			// colSalaryFieldDescIT
			// 
			this.colSalaryFieldDescIT.FieldName = "SalaryFieldDescIT";
			this.colSalaryFieldDescIT.Name = "colSalaryFieldDescIT";
			resources.ApplyResources(this.colSalaryFieldDescIT, "colSalaryFieldDescIT");
			// 
			// colSalaryFieldAmount
			// 
			resources.ApplyResources(this.colSalaryFieldAmount, "colSalaryFieldAmount");
			this.colSalaryFieldAmount.FieldName = "SalaryFieldAmount";
			this.colSalaryFieldAmount.Name = "colSalaryFieldAmount";
			// 
			// colFunktionDE
			// 
			this.colFunktionDE.FieldName = "FunktionDE";
			this.colFunktionDE.Name = "colFunktionDE";
			// 
			// colFunktionEN
			// 
			this.colFunktionEN.FieldName = "FunktionEN";
			this.colFunktionEN.Name = "colFunktionEN";
			// 
			// colFunktionFR
			// 
			this.colFunktionFR.FieldName = "FunktionFR";
			this.colFunktionFR.Name = "colFunktionFR";
			// 
			// colFunktionIT
			// 
			this.colFunktionIT.FieldName = "FunktionIT";
			this.colFunktionIT.Name = "colFunktionIT";
			// 
			// colEinstufungDE
			// 
			this.colEinstufungDE.FieldName = "EinstufungDE";
			this.colEinstufungDE.Name = "colEinstufungDE";
			// 
			// colEinstufungEN
			// 
			this.colEinstufungEN.FieldName = "EinstufungEN";
			this.colEinstufungEN.Name = "colEinstufungEN";
			// 
			// colEinstufungFR
			// 
			this.colEinstufungFR.FieldName = "EinstufungFR";
			this.colEinstufungFR.Name = "colEinstufungFR";
			// 
			// colEinstufungIT
			// 
			this.colEinstufungIT.FieldName = "EinstufungIT";
			this.colEinstufungIT.Name = "colEinstufungIT";
			// 
			// colAbteilungDE
			// 
			this.colAbteilungDE.FieldName = "AbteilungDE";
			this.colAbteilungDE.Name = "colAbteilungDE";
			resources.ApplyResources(this.colAbteilungDE, "colAbteilungDE");
			// 
			// colAbteilungEN
			// 
			this.colAbteilungEN.FieldName = "AbteilungEN";
			this.colAbteilungEN.Name = "colAbteilungEN";
			resources.ApplyResources(this.colAbteilungEN, "colAbteilungEN");
			// 
			// colAbteilungFR
			// 
			this.colAbteilungFR.FieldName = "AbteilungFR";
			this.colAbteilungFR.Name = "colAbteilungFR";
			resources.ApplyResources(this.colAbteilungFR, "colAbteilungFR");
			// 
			// colAbteilungIT
			// 
			this.colAbteilungIT.FieldName = "AbteilungIT";
			this.colAbteilungIT.Name = "colAbteilungIT";
			resources.ApplyResources(this.colAbteilungIT, "colAbteilungIT");
			// 
			// mitarbeiterSelectorMulti1
			// 
			this.mitarbeiterSelectorMulti1.ErrorText = "";
			resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
			this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
			this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
			// 
			// labelControlFilter
			// 
			this.labelControlFilter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlFilter.Appearance.Font")));
			this.labelControlFilter.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlFilter, "labelControlFilter");
			this.labelControlFilter.Name = "labelControlFilter";
			// 
			// dateEditVon
			// 
			resources.ApplyResources(this.dateEditVon, "dateEditVon");
			this.dateEditVon.MenuManager = this.barManager1;
			this.dateEditVon.Name = "dateEditVon";
			this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
			this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
			// 
			// dateEditBis
			// 
			resources.ApplyResources(this.dateEditBis, "dateEditBis");
			this.dateEditBis.MenuManager = this.barManager1;
			this.dateEditBis.Name = "dateEditBis";
			this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
			this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.CalendarTimeProperties.Buttons"))))});
			// 
			// labelControlVon
			// 
			resources.ApplyResources(this.labelControlVon, "labelControlVon");
			this.labelControlVon.Name = "labelControlVon";
			// 
			// labelControlBis
			// 
			resources.ApplyResources(this.labelControlBis, "labelControlBis");
			this.labelControlBis.Name = "labelControlBis";
			// 
			// PersonalHistoryExportForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelControlBis);
			this.Controls.Add(this.labelControlVon);
			this.Controls.Add(this.dateEditBis);
			this.Controls.Add(this.dateEditVon);
			this.Controls.Add(this.labelControlFilter);
			this.Controls.Add(this.mitarbeiterSelectorMulti1);
			this.Controls.Add(this.simpleButtonCustomizeColums);
			this.Controls.Add(this.simpleButtonRefresh);
			this.Controls.Add(this.gridRowCountControl1);
			this.Controls.Add(this.searchControl);
			this.Controls.Add(this.gridControlPersonalHistoryExpData);
			this.Controls.Add(this.separatorControl1);
			this.Controls.Add(this.standaloneBarDockControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "PersonalHistoryExportForm";
			this.Load += new System.EventHandler(this.LohnlaufplanungForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPersonalHistoryExpData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPersonalHistoryExpData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarSubItem barSubItemExport;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCSVExport;
		private DevExpress.XtraBars.BarButtonItem barButtonItemJsonExport;
		private DevExpress.XtraBars.BarButtonItem barButtonItemXmlExport;
		private DevExpress.XtraBars.BarButtonItem barButtonItemXlsxExport;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
		private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
		private DevExpress.XtraEditors.SearchControl searchControl;
		private DevExpress.XtraGrid.GridControl gridControlPersonalHistoryExpData;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonalHistoryExpData;
		private DevExpress.XtraEditors.LabelControl labelControlFilter;
		private UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
		private DevExpress.XtraEditors.LabelControl labelControlBis;
		private DevExpress.XtraEditors.LabelControl labelControlVon;
		private DevExpress.XtraEditors.DateEdit dateEditBis;
		private DevExpress.XtraEditors.DateEdit dateEditVon;
		private DevExpress.XtraGrid.Columns.GridColumn colSalaryCycleDate;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployeeNr;
		private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
		private DevExpress.XtraGrid.Columns.GridColumn colLastname;
		private DevExpress.XtraGrid.Columns.GridColumn colSocialInsuranceNr;
		private DevExpress.XtraGrid.Columns.GridColumn colBirthdate;
		private DevExpress.XtraGrid.Columns.GridColumn colEmploymentStart;
		private DevExpress.XtraGrid.Columns.GridColumn colEmploymentLeave;
		private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungDE;
		private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungEN;
		private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungFR;
		private DevExpress.XtraGrid.Columns.GridColumn colStellenBezeichnungIT;
		private DevExpress.XtraGrid.Columns.GridColumn colWorkload;
		private DevExpress.XtraGrid.Columns.GridColumn colSalaryFieldDescDE;
		private DevExpress.XtraGrid.Columns.GridColumn colSalaryFieldDescEN;
		private DevExpress.XtraGrid.Columns.GridColumn colSalaryFieldDescFR;
		private DevExpress.XtraGrid.Columns.GridColumn colSalaryFieldDescIT;
		private DevExpress.XtraGrid.Columns.GridColumn colSalaryFieldAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colFunktionDE;
		private DevExpress.XtraGrid.Columns.GridColumn colFunktionEN;
		private DevExpress.XtraGrid.Columns.GridColumn colFunktionFR;
		private DevExpress.XtraGrid.Columns.GridColumn colFunktionIT;
		private DevExpress.XtraGrid.Columns.GridColumn colEinstufungDE;
		private DevExpress.XtraGrid.Columns.GridColumn colEinstufungEN;
		private DevExpress.XtraGrid.Columns.GridColumn colEinstufungFR;
		private DevExpress.XtraGrid.Columns.GridColumn colEinstufungIT;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
		private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
	}
}
