namespace SM2.Forms
{
    partial class XtraFormLoaExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLoaExport));
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControlExportLoa = new DevExpress.XtraGrid.GridControl();
            this.gridViewExportLoa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colloastatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colansatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOnlyActive = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStd = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExportLoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportLoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridControlExportLoa
            // 
            resources.ApplyResources(this.gridControlExportLoa, "gridControlExportLoa");
            this.gridControlExportLoa.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlExportLoa.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlExportLoa.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlExportLoa.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlExportLoa.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlExportLoa.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlExportLoa.EmbeddedNavigator.Margin")));
            this.gridControlExportLoa.MainView = this.gridViewExportLoa;
            this.gridControlExportLoa.Name = "gridControlExportLoa";
            this.gridControlExportLoa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExportLoa});
            // 
            // gridViewExportLoa
            // 
            this.gridViewExportLoa.ColumnPanelRowHeight = 51;
            this.gridViewExportLoa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colloastatus,
            this.coleinheit,
            this.colansatz,
            this.gridColumnStd});
            this.gridViewExportLoa.DetailHeight = 512;
            this.gridViewExportLoa.GridControl = this.gridControlExportLoa;
            this.gridViewExportLoa.Name = "gridViewExportLoa";
            this.gridViewExportLoa.OptionsCustomization.AllowGroup = false;
            this.gridViewExportLoa.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewExportLoa.OptionsDetail.ShowDetailTabs = false;
            this.gridViewExportLoa.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewExportLoa.OptionsSelection.MultiSelect = true;
            this.gridViewExportLoa.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewExportLoa.OptionsView.ColumnAutoWidth = false;
            this.gridViewExportLoa.OptionsView.ShowDetailButtons = false;
            this.gridViewExportLoa.OptionsView.ShowGroupPanel = false;
            this.gridViewExportLoa.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewExportLoa.OptionsView.ShowIndicator = false;
            this.gridViewExportLoa.RowHeight = 37;
            this.gridViewExportLoa.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewExportLoa.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewExportLoa_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "key.Key_Lohnart";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.MinWidth = 26;
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            // 
            // colbezeichnung1
            // 
            this.colbezeichnung1.FieldName = "bezeichnung1";
            this.colbezeichnung1.MinWidth = 26;
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            // 
            // colbezeichnung2
            // 
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.MinWidth = 26;
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            // 
            // colbezeichnung3
            // 
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.MinWidth = 26;
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            // 
            // colloastatus
            // 
            resources.ApplyResources(this.colloastatus, "colloastatus");
            this.colloastatus.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colloastatus.MinWidth = 26;
            this.colloastatus.Name = "colloastatus";
            this.colloastatus.OptionsColumn.AllowEdit = false;
            this.colloastatus.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colloastatus.UnboundDataType = typeof(string);
            // 
            // coleinheit
            // 
            resources.ApplyResources(this.coleinheit, "coleinheit");
            this.coleinheit.FieldName = "einheit";
            this.coleinheit.MinWidth = 26;
            this.coleinheit.Name = "coleinheit";
            this.coleinheit.OptionsColumn.AllowEdit = false;
            // 
            // colansatz
            // 
            resources.ApplyResources(this.colansatz, "colansatz");
            this.colansatz.FieldName = "ansatz";
            this.colansatz.MinWidth = 26;
            this.colansatz.Name = "colansatz";
            this.colansatz.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnStd
            // 
            resources.ApplyResources(this.gridColumnStd, "gridColumnStd");
            this.gridColumnStd.MinWidth = 26;
            this.gridColumnStd.Name = "gridColumnStd";
            this.gridColumnStd.OptionsColumn.AllowEdit = false;
            this.gridColumnStd.UnboundDataType = typeof(string);
            // 
            // simpleButtonExport
            // 
            this.simpleButtonExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonExport.ImageOptions.SvgImage")));
            this.simpleButtonExport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonExport, "simpleButtonExport");
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // checkEditOnlyActive
            // 
            resources.ApplyResources(this.checkEditOnlyActive, "checkEditOnlyActive");
            this.checkEditOnlyActive.Name = "checkEditOnlyActive";
            this.checkEditOnlyActive.Properties.AutoWidth = true;
            this.checkEditOnlyActive.Properties.Caption = resources.GetString("checkEditOnlyActive.Properties.Caption");
            this.checkEditOnlyActive.CheckedChanged += new System.EventHandler(this.checkEditOnlyActive_CheckedChanged);
            // 
            // checkEditStd
            // 
            resources.ApplyResources(this.checkEditStd, "checkEditStd");
            this.checkEditStd.Name = "checkEditStd";
            this.checkEditStd.Properties.AutoWidth = true;
            this.checkEditStd.Properties.Caption = resources.GetString("checkEditStd.Properties.Caption");
            this.checkEditStd.CheckedChanged += new System.EventHandler(this.checkEditStd_CheckedChanged);
            // 
            // XtraFormLoaExport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditStd);
            this.Controls.Add(this.checkEditOnlyActive);
            this.Controls.Add(this.simpleButtonExport);
            this.Controls.Add(this.gridControlExportLoa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "XtraFormLoaExport";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormLoaExport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExportLoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportLoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlExportLoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExportLoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colloastatus;
        private DevExpress.XtraGrid.Columns.GridColumn coleinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colansatz;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private DevExpress.XtraEditors.CheckEdit checkEditOnlyActive;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStd;
        private DevExpress.XtraEditors.CheckEdit checkEditStd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
