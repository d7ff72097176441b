namespace SM2.Dialogs
{
    partial class ImportExportReportsDialog1
    {
        private System.Windows.Forms.GroupBox groupBoxExport;
        private DevExpress.XtraEditors.LabelControl labelControlCurrentVersionValue;
        private DevExpress.XtraEditors.LabelControl labelControlCurrentVersion;
        private DevExpress.XtraEditors.TextEdit textEditVersion;
        private DevExpress.XtraEditors.LabelControl labelControlVersion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private System.Windows.Forms.GroupBox groupBoxImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CommonsUI.UserControls.DirectoryBrowserControl1 directoryBrowserControlExport;
        private CommonsUI.UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;

        #region
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ImportExportReportsDialog1));
            this.groupBoxExport = new System.Windows.Forms.GroupBox();
            this.directoryBrowserControlExport = new global::CommonsUI.UserControls.DirectoryBrowserControl1();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.textEditVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCurrentVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCurrentVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxImport = new System.Windows.Forms.GroupBox();
            this.fileBrowserControlNoLabel1 = new global::CommonsUI.UserControls.FileBrowserControlNoLabel();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).BeginInit();
            this.groupBoxImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxExport
            // 
            resources.ApplyResources(this.groupBoxExport, "groupBoxExport");
            this.groupBoxExport.Controls.Add(this.directoryBrowserControlExport);
            this.groupBoxExport.Controls.Add(this.simpleButtonExport);
            this.groupBoxExport.Controls.Add(this.textEditVersion);
            this.groupBoxExport.Controls.Add(this.labelControlVersion);
            this.groupBoxExport.Name = "groupBoxExport";
            this.groupBoxExport.TabStop = false;
            // 
            // directoryBrowserControlExport
            // 
            resources.ApplyResources(this.directoryBrowserControlExport, "directoryBrowserControlExport");
            this.directoryBrowserControlExport.ErrorText = "";
            this.directoryBrowserControlExport.Name = "directoryBrowserControlExport";
            this.directoryBrowserControlExport.Tag = "";
            // 
            // simpleButtonExport
            // 
            resources.ApplyResources(this.simpleButtonExport, "simpleButtonExport");
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click_1);
            // 
            // textEditVersion
            // 
            resources.ApplyResources(this.textEditVersion, "textEditVersion");
            this.textEditVersion.Name = "textEditVersion";
            // 
            // labelControlVersion
            // 
            resources.ApplyResources(this.labelControlVersion, "labelControlVersion");
            this.labelControlVersion.Name = "labelControlVersion";
            // 
            // labelControlCurrentVersion
            // 
            this.labelControlCurrentVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCurrentVersion.Appearance.Font")));
            this.labelControlCurrentVersion.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlCurrentVersion, "labelControlCurrentVersion");
            this.labelControlCurrentVersion.Name = "labelControlCurrentVersion";
            // 
            // labelControlCurrentVersionValue
            // 
            this.labelControlCurrentVersionValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCurrentVersionValue.Appearance.Font")));
            this.labelControlCurrentVersionValue.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlCurrentVersionValue, "labelControlCurrentVersionValue");
            this.labelControlCurrentVersionValue.Name = "labelControlCurrentVersionValue";
            // 
            // groupBoxImport
            // 
            resources.ApplyResources(this.groupBoxImport, "groupBoxImport");
            this.groupBoxImport.Controls.Add(this.fileBrowserControlNoLabel1);
            this.groupBoxImport.Controls.Add(this.simpleButtonImport);
            this.groupBoxImport.Controls.Add(this.labelControl1);
            this.groupBoxImport.Name = "groupBoxImport";
            this.groupBoxImport.TabStop = false;
            // 
            // fileBrowserControlNoLabel1
            // 
            resources.ApplyResources(this.fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            this.fileBrowserControlNoLabel1.ErrorText = "";
            this.fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click_1);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // ImportExportReportsDialog1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControlCurrentVersionValue);
            this.Controls.Add(this.groupBoxImport);
            this.Controls.Add(this.labelControlCurrentVersion);
            this.Controls.Add(this.groupBoxExport);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ImportExportReportsDialog1.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "ImportExportReportsDialog1";
            this.groupBoxExport.ResumeLayout(false);
            this.groupBoxExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).EndInit();
            this.groupBoxImport.ResumeLayout(false);
            this.groupBoxImport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
