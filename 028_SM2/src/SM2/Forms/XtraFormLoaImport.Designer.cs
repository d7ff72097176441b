namespace SM2.Forms
{
    partial class XtraFormLoaImport
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLoaImport));
            this.gridControlImportLoa = new DevExpress.XtraGrid.GridControl();
            this.gridViewImportLoa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKeyLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoa_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypJahresauswertung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colansatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOverwrite = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImportLoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportLoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverwrite.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlImportLoa
            // 
            resources.ApplyResources(this.gridControlImportLoa, "gridControlImportLoa");
            this.gridControlImportLoa.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlImportLoa.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlImportLoa.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlImportLoa.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlImportLoa.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlImportLoa.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlImportLoa.EmbeddedNavigator.Margin")));
            this.gridControlImportLoa.MainView = this.gridViewImportLoa;
            this.gridControlImportLoa.Name = "gridControlImportLoa";
            this.gridControlImportLoa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImportLoa});
            // 
            // gridViewImportLoa
            // 
            this.gridViewImportLoa.ColumnPanelRowHeight = 51;
            this.gridViewImportLoa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKeyLohnart,
            this.colLoa_Nr,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colTypJahresauswertung,
            this.coleinheit,
            this.colansatz});
            this.gridViewImportLoa.DetailHeight = 512;
            this.gridViewImportLoa.GridControl = this.gridControlImportLoa;
            this.gridViewImportLoa.Name = "gridViewImportLoa";
            this.gridViewImportLoa.OptionsCustomization.AllowGroup = false;
            this.gridViewImportLoa.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewImportLoa.OptionsDetail.ShowDetailTabs = false;
            this.gridViewImportLoa.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewImportLoa.OptionsSelection.MultiSelect = true;
            this.gridViewImportLoa.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewImportLoa.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewImportLoa.OptionsView.ColumnAutoWidth = false;
            this.gridViewImportLoa.OptionsView.ShowDetailButtons = false;
            this.gridViewImportLoa.OptionsView.ShowGroupPanel = false;
            this.gridViewImportLoa.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewImportLoa.OptionsView.ShowIndicator = false;
            this.gridViewImportLoa.RowHeight = 37;
            this.gridViewImportLoa.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewImportLoa.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewImportLoa_SelectionChanged);
            // 
            // colKeyLohnart
            // 
            resources.ApplyResources(this.colKeyLohnart, "colKeyLohnart");
            this.colKeyLohnart.FieldName = "Key_Lohnart";
            this.colKeyLohnart.MinWidth = 26;
            this.colKeyLohnart.Name = "colKeyLohnart";
            this.colKeyLohnart.OptionsColumn.AllowEdit = false;
            // 
            // colLoa_Nr
            // 
            resources.ApplyResources(this.colLoa_Nr, "colLoa_Nr");
            this.colLoa_Nr.FieldName = "Loa_Nr";
            this.colLoa_Nr.MinWidth = 26;
            this.colLoa_Nr.Name = "colLoa_Nr";
            this.colLoa_Nr.OptionsColumn.AllowEdit = false;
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
            // colTypJahresauswertung
            // 
            resources.ApplyResources(this.colTypJahresauswertung, "colTypJahresauswertung");
            this.colTypJahresauswertung.FieldName = "TypJahresAuswertung";
            this.colTypJahresauswertung.MinWidth = 26;
            this.colTypJahresauswertung.Name = "colTypJahresauswertung";
            this.colTypJahresauswertung.OptionsColumn.AllowEdit = false;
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
            // simpleButtonImport
            // 
            this.simpleButtonImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImport.ImageOptions.SvgImage")));
            this.simpleButtonImport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonSave.ImageOptions.SvgImage")));
            this.simpleButtonSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // checkEditOverwrite
            // 
            resources.ApplyResources(this.checkEditOverwrite, "checkEditOverwrite");
            this.checkEditOverwrite.Name = "checkEditOverwrite";
            this.checkEditOverwrite.Properties.Caption = resources.GetString("checkEditOverwrite.Properties.Caption");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControl1.IndentBetweenImageAndText = 10;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // XtraFormLoaImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditOverwrite);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.simpleButtonImport);
            this.Controls.Add(this.gridControlImportLoa);
            this.IconOptions.ShowIcon = false;
            this.Name = "XtraFormLoaImport";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImportLoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportLoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverwrite.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlImportLoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImportLoa;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyLohnart;
        private DevExpress.XtraGrid.Columns.GridColumn colLoa_Nr;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn coleinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colansatz;
        private DevExpress.XtraGrid.Columns.GridColumn colTypJahresauswertung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.CheckEdit checkEditOverwrite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
