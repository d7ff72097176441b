namespace CommonsUI.Dialogs;

partial class XmlExportOptionsDialog
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlExportOptionsDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOpenFile = new DevExpress.XtraEditors.CheckEdit();
            this.fileBrowserControlNoLabel1 = new CommonsUI.UserControls.FileBrowserControlNoLabel();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.Appearance.Font")));
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOk.Appearance.Font")));
            this.simpleButtonOk.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // labelControlFile
            // 
            this.labelControlFile.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlFile.Appearance.Font")));
            this.labelControlFile.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlFile, "labelControlFile");
            this.labelControlFile.Name = "labelControlFile";
            // 
            // checkEditOpenFile
            // 
            resources.ApplyResources(this.checkEditOpenFile, "checkEditOpenFile");
            this.checkEditOpenFile.Name = "checkEditOpenFile";
            this.checkEditOpenFile.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditOpenFile.Properties.Appearance.Font")));
            this.checkEditOpenFile.Properties.Appearance.Options.UseFont = true;
            this.checkEditOpenFile.Properties.Caption = resources.GetString("checkEditOpenFile.Properties.Caption");
            // 
            // fileBrowserControlNoLabel1
            // 
            this.fileBrowserControlNoLabel1.ErrorText = "";
            resources.ApplyResources(this.fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            this.fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // XmlExportOptionsDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.checkEditOpenFile);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.fileBrowserControlNoLabel1);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "XmlExportOptionsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    private UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;
    private DevExpress.XtraEditors.LabelControl labelControlFile;
    private DevExpress.XtraEditors.CheckEdit checkEditOpenFile;
    private DevExpress.XtraEditors.LabelControl labelControlTitle;
}
