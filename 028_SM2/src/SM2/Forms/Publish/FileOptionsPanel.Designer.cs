namespace SM2.Forms.Publish
{
    partial class FileOptionsPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileOptionsPanel));
            this.labelControlRoot = new DevExpress.XtraEditors.LabelControl();
            this.directoryBrowserControl11 = new CommonsUI.UserControls.DirectoryBrowserControl1();
            this.labelControlDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
            this.linkedServiceTokenEditorDirectory = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
            this.linkedServiceTokenEditorFileName = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
            this.SuspendLayout();
            // 
            // labelControlRoot
            // 
            resources.ApplyResources(this.labelControlRoot, "labelControlRoot");
            this.labelControlRoot.Name = "labelControlRoot";
            // 
            // directoryBrowserControl11
            // 
            resources.ApplyResources(this.directoryBrowserControl11, "directoryBrowserControl11");
            this.directoryBrowserControl11.ErrorText = "";
            this.directoryBrowserControl11.Name = "directoryBrowserControl11";
            this.directoryBrowserControl11.Tag = "";
            // 
            // labelControlDirectory
            // 
            resources.ApplyResources(this.labelControlDirectory, "labelControlDirectory");
            this.labelControlDirectory.Name = "labelControlDirectory";
            // 
            // labelControlFileName
            // 
            resources.ApplyResources(this.labelControlFileName, "labelControlFileName");
            this.labelControlFileName.Name = "labelControlFileName";
            // 
            // linkedServiceTokenEditorDirectory
            // 
            resources.ApplyResources(this.linkedServiceTokenEditorDirectory, "linkedServiceTokenEditorDirectory");
            this.linkedServiceTokenEditorDirectory.ErrorText = "";
            this.linkedServiceTokenEditorDirectory.Name = "linkedServiceTokenEditorDirectory";
            this.linkedServiceTokenEditorDirectory.Token = "";
            // 
            // linkedServiceTokenEditorFileName
            // 
            resources.ApplyResources(this.linkedServiceTokenEditorFileName, "linkedServiceTokenEditorFileName");
            this.linkedServiceTokenEditorFileName.ErrorText = "";
            this.linkedServiceTokenEditorFileName.Name = "linkedServiceTokenEditorFileName";
            this.linkedServiceTokenEditorFileName.Token = "";
            // 
            // FileOptionsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkedServiceTokenEditorFileName);
            this.Controls.Add(this.linkedServiceTokenEditorDirectory);
            this.Controls.Add(this.labelControlFileName);
            this.Controls.Add(this.labelControlDirectory);
            this.Controls.Add(this.directoryBrowserControl11);
            this.Controls.Add(this.labelControlRoot);
            this.Name = "FileOptionsPanel";
            this.Load += new System.EventHandler(this.FileOptionsPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlRoot;
        private CommonsUI.UserControls.DirectoryBrowserControl1 directoryBrowserControl11;
        private DevExpress.XtraEditors.LabelControl labelControlDirectory;
        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorDirectory;
        private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorFileName;
    }
}
