namespace SM2.HelpTables
{
    partial class XtraFormGeneral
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormGeneral));
            this.SuspendLayout();
            // 
            // XtraFormGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "XtraFormGeneral";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormGeneral_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
