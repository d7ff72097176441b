namespace PayrollAdminUI.UserControls
{
    partial class ClientSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientSelector));
            this.lookUpEditMandant = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMandant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEditMandant
            // 
            resources.ApplyResources(this.lookUpEditMandant, "lookUpEditMandant");
            this.lookUpEditMandant.Name = "lookUpEditMandant";
            this.lookUpEditMandant.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpEditMandant.Properties.AutoHeight")));
            this.lookUpEditMandant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditMandant.Properties.Buttons"))))});
            this.lookUpEditMandant.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditMandant.Properties.Columns"), resources.GetString("lookUpEditMandant.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditMandant.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditMandant.Properties.Columns3"))), resources.GetString("lookUpEditMandant.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditMandant.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditMandant.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditMandant.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditMandant.Properties.Columns8"))))});
            this.lookUpEditMandant.Properties.DisplayMember = "Name";
            this.lookUpEditMandant.Properties.NullText = resources.GetString("lookUpEditMandant.Properties.NullText");
            this.lookUpEditMandant.Properties.ShowFooter = false;
            this.lookUpEditMandant.Properties.ShowHeader = false;
            this.lookUpEditMandant.Properties.ShowLines = false;
            this.lookUpEditMandant.EditValueChanged += new System.EventHandler(this.lookUpEditMandant_EditValueChanged);
            this.lookUpEditMandant.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditMandant_CustomDisplayText);
            // 
            // ClientSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEditMandant);
            this.Name = "ClientSelector";
            this.Load += new System.EventHandler(this.MandantSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMandant.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LookUpEdit lookUpEditMandant;
    }
}
