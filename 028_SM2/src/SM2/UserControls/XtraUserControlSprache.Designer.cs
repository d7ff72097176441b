namespace SM2.UserControls
{
    partial class XtraUserControlSprache
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlSprache));
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // searchLookUpEdit1
            // 
            resources.ApplyResources(this.searchLookUpEdit1, "searchLookUpEdit1");
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit1.Properties.Buttons"))))});
            this.searchLookUpEdit1.Properties.NullText = resources.GetString("searchLookUpEdit1.Properties.NullText");
            this.searchLookUpEdit1.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchLookUpEdit1_CustomDisplayText);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBez0,
            this.gridColumnBez1,
            this.gridColumnBez2,
            this.gridColumnBez3});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsFind.AlwaysVisible = true;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // gridColumnBez0
            // 
            resources.ApplyResources(this.gridColumnBez0, "gridColumnBez0");
            this.gridColumnBez0.FieldName = "Bezeichnung0";
            this.gridColumnBez0.Name = "gridColumnBez0";
            this.gridColumnBez0.OptionsColumn.AllowEdit = false;
            this.gridColumnBez0.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez1
            // 
            resources.ApplyResources(this.gridColumnBez1, "gridColumnBez1");
            this.gridColumnBez1.FieldName = "Bezeichnung1";
            this.gridColumnBez1.Name = "gridColumnBez1";
            this.gridColumnBez1.OptionsColumn.AllowEdit = false;
            this.gridColumnBez1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez2
            // 
            resources.ApplyResources(this.gridColumnBez2, "gridColumnBez2");
            this.gridColumnBez2.FieldName = "Bezeichnung2";
            this.gridColumnBez2.Name = "gridColumnBez2";
            this.gridColumnBez2.OptionsColumn.AllowEdit = false;
            this.gridColumnBez2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez3
            // 
            resources.ApplyResources(this.gridColumnBez3, "gridColumnBez3");
            this.gridColumnBez3.FieldName = "Bezeichnung3";
            this.gridColumnBez3.Name = "gridColumnBez3";
            this.gridColumnBez3.OptionsColumn.AllowEdit = false;
            this.gridColumnBez3.OptionsColumn.ReadOnly = true;
            // 
            // XtraUserControlSprache
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchLookUpEdit1);
            this.Name = "XtraUserControlSprache";
            this.Load += new System.EventHandler(this.XtraUserControlSprache_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez3;
    }
}
