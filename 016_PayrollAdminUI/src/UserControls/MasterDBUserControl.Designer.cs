namespace PayrollAdminUI.UserControls
{
    partial class MasterDBUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterDBUserControl));
            this.lookUpEditServers = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEditServers
            // 
            resources.ApplyResources(this.lookUpEditServers, "lookUpEditServers");
            this.lookUpEditServers.Name = "lookUpEditServers";
            this.lookUpEditServers.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpEditServers.Properties.AutoHeight")));
            this.lookUpEditServers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditServers.Properties.Buttons"))))});
            this.lookUpEditServers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditServers.Properties.Columns"), resources.GetString("lookUpEditServers.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditServers.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditServers.Properties.Columns3"))), resources.GetString("lookUpEditServers.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditServers.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditServers.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditServers.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditServers.Properties.Columns8"))))});
            this.lookUpEditServers.Properties.NullText = resources.GetString("lookUpEditServers.Properties.NullText");
            this.lookUpEditServers.Properties.NullValuePrompt = resources.GetString("lookUpEditServers.Properties.NullValuePrompt");
            this.lookUpEditServers.Properties.ShowFooter = false;
            this.lookUpEditServers.Properties.ShowHeader = false;
            this.lookUpEditServers.Properties.ShowLines = false;
            this.lookUpEditServers.EditValueChanged += new System.EventHandler(this.lookUpEditServers_EditValueChanged);
            this.lookUpEditServers.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditServers_CustomDisplayText);
            // 
            // MasterDBUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEditServers);
            this.Name = "MasterDBUserControl";
            this.Load += new System.EventHandler(this.MasterDBUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServers.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LookUpEdit lookUpEditServers;
    }
}
