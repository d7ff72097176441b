namespace SM2.Forms.Publish
{
    partial class MailOptionsPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailOptionsPanel));
            this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
            this.linkedServiceTokenEditorFileName = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
            this.SuspendLayout();
            // 
            // labelControlFileName
            // 
            resources.ApplyResources(this.labelControlFileName, "labelControlFileName");
            this.labelControlFileName.Name = "labelControlFileName";
            // 
            // linkedServiceTokenEditorFileName
            // 
            resources.ApplyResources(this.linkedServiceTokenEditorFileName, "linkedServiceTokenEditorFileName");
            this.linkedServiceTokenEditorFileName.ErrorText = "";
            this.linkedServiceTokenEditorFileName.Name = "linkedServiceTokenEditorFileName";
            this.linkedServiceTokenEditorFileName.Token = "";
            // 
            // MailOptionsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkedServiceTokenEditorFileName);
            this.Controls.Add(this.labelControlFileName);
            this.Name = "MailOptionsPanel";
            this.Load += new System.EventHandler(this.FileOptionsPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorFileName;
    }
}
