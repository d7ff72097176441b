namespace SM2.Forms.ELM.BVG
{
    partial class CalculationPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculationPage));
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
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl = new DevExpress.XtraEditors.SearchControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButtonPrev = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNext = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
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
            this.splitContainerControl1.SplitterPosition = 281;
            // 
            // gridControlBvgData
            // 
            resources.ApplyResources(this.gridControlBvgData, "gridControlBvgData");
            this.gridControlBvgData.DataSource = typeof(Payroll.Model.Impl.BvgData);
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
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // simpleButtonPrev
            // 
            resources.ApplyResources(this.simpleButtonPrev, "simpleButtonPrev");
            this.simpleButtonPrev.Name = "simpleButtonPrev";
            // 
            // simpleButtonNext
            // 
            resources.ApplyResources(this.simpleButtonNext, "simpleButtonNext");
            this.simpleButtonNext.Name = "simpleButtonNext";
            // 
            // simpleButtonCalculate
            // 
            resources.ApplyResources(this.simpleButtonCalculate, "simpleButtonCalculate");
            this.simpleButtonCalculate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCalculate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCalculate.ImageOptions.SvgImage")));
            this.simpleButtonCalculate.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonCalculate.Name = "simpleButtonCalculate";
            this.simpleButtonCalculate.Click += new System.EventHandler(this.simpleButtonCalculate_Click);
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDelete.ImageOptions.SvgImage")));
            this.simpleButtonDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonApply.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonApply.ImageOptions.SvgImage")));
            this.simpleButtonApply.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // CalculationPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonDelete);
            this.Controls.Add(this.simpleButtonCalculate);
            this.Controls.Add(this.simpleButtonNext);
            this.Controls.Add(this.simpleButtonPrev);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "CalculationPage";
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
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlBvgData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBvgData;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colForecast;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditForecast;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditWert;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colSent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControlDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colFkLohnartId;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnartBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriods;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthlyamount;
        private DevExpress.XtraGrid.Columns.GridColumn colBvgfactor;
        private DevExpress.XtraGrid.Columns.GridColumn colYearlyamount;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrev;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCalculate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNext;
    }
}
