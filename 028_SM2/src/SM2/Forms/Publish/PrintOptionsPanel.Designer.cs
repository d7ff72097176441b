namespace SM2.Forms.Publish
{
    partial class PrintOptionsPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintOptionsPanel));
            this.labelControlPrinter = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlPrinter
            // 
            resources.ApplyResources(this.labelControlPrinter, "labelControlPrinter");
            this.labelControlPrinter.Name = "labelControlPrinter";
            // 
            // comboBoxEditPrinter
            // 
            resources.ApplyResources(this.comboBoxEditPrinter, "comboBoxEditPrinter");
            this.comboBoxEditPrinter.Name = "comboBoxEditPrinter";
            this.comboBoxEditPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPrinter.Properties.Buttons"))))});
            // 
            // PrintOptionsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditPrinter);
            this.Controls.Add(this.labelControlPrinter);
            this.Name = "PrintOptionsPanel";
            this.Load += new System.EventHandler(this.FileOptionsPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlPrinter;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPrinter;
    }
}
