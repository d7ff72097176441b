namespace SM2.UserControls
{
    partial class XtraUserControlFibuKonto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlFibuKonto));
            this.searchLookUpEditFibu = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfibukontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditFibu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.searchLookUpEditFibu, "searchLookUpEditFibu");
            this.searchLookUpEditFibu.Name = "searchLookUpEditFibu";
            this.searchLookUpEditFibu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditFibu.Properties.Buttons"))))});
            this.searchLookUpEditFibu.Properties.DisplayMember = "fibukontonr";
            this.searchLookUpEditFibu.Properties.NullText = resources.GetString("searchLookUpEditFibu.Properties.NullText");
            this.searchLookUpEditFibu.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditFibu.Properties.ValueMember = "key.key_konto";
            this.searchLookUpEditFibu.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchLookUpEditFibu_CustomDisplayText);
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfibukontonr,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.gridColumn1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.colfibukontonr, "colfibukontonr");
            this.colfibukontonr.FieldName = "fibukontonr";
            this.colfibukontonr.Name = "colfibukontonr";
            this.colfibukontonr.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.AllowEdit = false;
            this.gridColumn1.FieldName = "key.key_konto";
            this.gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchLookUpEditFibu);
            this.Name = "XtraUserControlFibuKonto";
            this.Load += new System.EventHandler(this.XtraUserControlFibuKonto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditFibu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditFibu;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colfibukontonr;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
    }
}
