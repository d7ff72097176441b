namespace SM2.Forms.Optionen
{
  partial class OptionenLohnausweisForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenLohnausweisForm));
      this.checkEditAdresseLinks = new DevExpress.XtraEditors.CheckEdit();
      this.pwdEditor1 = new CommonsUI.UserControls.PwdEditor();
      this.labelControlPwd = new DevExpress.XtraEditors.LabelControl();
      this.labelControlDatei = new DevExpress.XtraEditors.LabelControl();
      this.labelControlPrinter = new DevExpress.XtraEditors.LabelControl();
      this.linkedServiceTokenEditorFileName = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
      this.linkedServiceTokenEditorDirectory = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
      this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
      this.labelControlDirectory = new DevExpress.XtraEditors.LabelControl();
      this.labelControlRoot = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEditPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.directoryBrowserControlRoot = new CommonsUI.UserControls.DirectoryBrowserControl1();
      this.labelControlMail = new DevExpress.XtraEditors.LabelControl();
      this.linkedServiceTokenEditorMail = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
      this.linkedServiceTokenEditorEPost = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
      this.labelControlEPost = new DevExpress.XtraEditors.LabelControl();
      this.linkServiceTypeSelector1 = new SM2.UserControls.LinkServiceTypeSelector();
      this.Vorganbe = new DevExpress.XtraEditors.LabelControl();
      this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAdresseLinks.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinter.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // checkEditAdresseLinks
      // 
      resources.ApplyResources(this.checkEditAdresseLinks, "checkEditAdresseLinks");
      this.checkEditAdresseLinks.Name = "checkEditAdresseLinks";
      this.checkEditAdresseLinks.Properties.AutoWidth = true;
      this.checkEditAdresseLinks.Properties.Caption = resources.GetString("checkEditAdresseLinks.Properties.Caption");
      // 
      // pwdEditor1
      // 
      resources.ApplyResources(this.pwdEditor1, "pwdEditor1");
      this.pwdEditor1.Name = "pwdEditor1";
      // 
      // labelControlPwd
      // 
      this.labelControlPwd.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
      this.labelControlPwd.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
      resources.ApplyResources(this.labelControlPwd, "labelControlPwd");
      this.labelControlPwd.Name = "labelControlPwd";
      // 
      // labelControlDatei
      // 
      this.labelControlDatei.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDatei.Appearance.Font")));
      this.labelControlDatei.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControlDatei, "labelControlDatei");
      this.labelControlDatei.Name = "labelControlDatei";
      // 
      // labelControlPrinter
      // 
      this.labelControlPrinter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPrinter.Appearance.Font")));
      this.labelControlPrinter.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControlPrinter, "labelControlPrinter");
      this.labelControlPrinter.Name = "labelControlPrinter";
      // 
      // linkedServiceTokenEditorFileName
      // 
      this.linkedServiceTokenEditorFileName.ErrorText = "";
      resources.ApplyResources(this.linkedServiceTokenEditorFileName, "linkedServiceTokenEditorFileName");
      this.linkedServiceTokenEditorFileName.Name = "linkedServiceTokenEditorFileName";
      this.linkedServiceTokenEditorFileName.Token = "";
      // 
      // linkedServiceTokenEditorDirectory
      // 
      this.linkedServiceTokenEditorDirectory.ErrorText = "";
      resources.ApplyResources(this.linkedServiceTokenEditorDirectory, "linkedServiceTokenEditorDirectory");
      this.linkedServiceTokenEditorDirectory.Name = "linkedServiceTokenEditorDirectory";
      this.linkedServiceTokenEditorDirectory.Token = "";
      // 
      // labelControlFileName
      // 
      resources.ApplyResources(this.labelControlFileName, "labelControlFileName");
      this.labelControlFileName.Name = "labelControlFileName";
      // 
      // labelControlDirectory
      // 
      resources.ApplyResources(this.labelControlDirectory, "labelControlDirectory");
      this.labelControlDirectory.Name = "labelControlDirectory";
      // 
      // labelControlRoot
      // 
      resources.ApplyResources(this.labelControlRoot, "labelControlRoot");
      this.labelControlRoot.Name = "labelControlRoot";
      // 
      // comboBoxEditPrinter
      // 
      resources.ApplyResources(this.comboBoxEditPrinter, "comboBoxEditPrinter");
      this.comboBoxEditPrinter.Name = "comboBoxEditPrinter";
      this.comboBoxEditPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPrinter.Properties.Buttons"))))});
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
      this.labelControl1.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // directoryBrowserControlRoot
      // 
      this.directoryBrowserControlRoot.ErrorText = "";
      resources.ApplyResources(this.directoryBrowserControlRoot, "directoryBrowserControlRoot");
      this.directoryBrowserControlRoot.Name = "directoryBrowserControlRoot";
      this.directoryBrowserControlRoot.Tag = "";
      // 
      // labelControlMail
      // 
      this.labelControlMail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMail.Appearance.Font")));
      this.labelControlMail.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControlMail, "labelControlMail");
      this.labelControlMail.Name = "labelControlMail";
      // 
      // linkedServiceTokenEditorMail
      // 
      this.linkedServiceTokenEditorMail.ErrorText = "";
      resources.ApplyResources(this.linkedServiceTokenEditorMail, "linkedServiceTokenEditorMail");
      this.linkedServiceTokenEditorMail.Name = "linkedServiceTokenEditorMail";
      this.linkedServiceTokenEditorMail.Token = "";
      // 
      // linkedServiceTokenEditorEPost
      // 
      this.linkedServiceTokenEditorEPost.ErrorText = "";
      resources.ApplyResources(this.linkedServiceTokenEditorEPost, "linkedServiceTokenEditorEPost");
      this.linkedServiceTokenEditorEPost.Name = "linkedServiceTokenEditorEPost";
      this.linkedServiceTokenEditorEPost.Token = "";
      // 
      // labelControlEPost
      // 
      this.labelControlEPost.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEPost.Appearance.Font")));
      this.labelControlEPost.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControlEPost, "labelControlEPost");
      this.labelControlEPost.Name = "labelControlEPost";
      // 
      // linkServiceTypeSelector1
      // 
      this.linkServiceTypeSelector1.ErrorText = "";
      resources.ApplyResources(this.linkServiceTypeSelector1, "linkServiceTypeSelector1");
      this.linkServiceTypeSelector1.Name = "linkServiceTypeSelector1";
      this.linkServiceTypeSelector1.NotifyEnabled = true;
      this.linkServiceTypeSelector1.Selected = null;
      this.linkServiceTypeSelector1.Value = null;
      // 
      // Vorganbe
      // 
      resources.ApplyResources(this.Vorganbe, "Vorganbe");
      this.Vorganbe.Name = "Vorganbe";
      // 
      // labelControlFile
      // 
      this.labelControlFile.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlFile.Appearance.Font")));
      this.labelControlFile.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControlFile, "labelControlFile");
      this.labelControlFile.Name = "labelControlFile";
      // 
      // OptionenLohnausweisForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.labelControlFile);
      this.Controls.Add(this.linkServiceTypeSelector1);
      this.Controls.Add(this.Vorganbe);
      this.Controls.Add(this.linkedServiceTokenEditorEPost);
      this.Controls.Add(this.labelControlEPost);
      this.Controls.Add(this.linkedServiceTokenEditorMail);
      this.Controls.Add(this.labelControlMail);
      this.Controls.Add(this.directoryBrowserControlRoot);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.comboBoxEditPrinter);
      this.Controls.Add(this.linkedServiceTokenEditorFileName);
      this.Controls.Add(this.linkedServiceTokenEditorDirectory);
      this.Controls.Add(this.labelControlFileName);
      this.Controls.Add(this.labelControlDirectory);
      this.Controls.Add(this.labelControlRoot);
      this.Controls.Add(this.labelControlPrinter);
      this.Controls.Add(this.labelControlDatei);
      this.Controls.Add(this.pwdEditor1);
      this.Controls.Add(this.labelControlPwd);
      this.Controls.Add(this.checkEditAdresseLinks);
      this.Name = "OptionenLohnausweisForm";
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAdresseLinks.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinter.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public DevExpress.XtraEditors.CheckEdit checkEditAdresseLinks;
    private CommonsUI.UserControls.PwdEditor pwdEditor1;
    private DevExpress.XtraEditors.LabelControl labelControlPwd;
    private DevExpress.XtraEditors.LabelControl labelControlDatei;
    private DevExpress.XtraEditors.LabelControl labelControlPrinter;
    private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorFileName;
    private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorDirectory;
    private DevExpress.XtraEditors.LabelControl labelControlFileName;
    private DevExpress.XtraEditors.LabelControl labelControlDirectory;
    private DevExpress.XtraEditors.LabelControl labelControlRoot;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPrinter;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private CommonsUI.UserControls.DirectoryBrowserControl1 directoryBrowserControlRoot;
    private DevExpress.XtraEditors.LabelControl labelControlMail;
    private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorMail;
    private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorEPost;
    private DevExpress.XtraEditors.LabelControl labelControlEPost;
    private SM2.UserControls.LinkServiceTypeSelector linkServiceTypeSelector1;
    private DevExpress.XtraEditors.LabelControl Vorganbe;
    private DevExpress.XtraEditors.LabelControl labelControlFile;
  }
}
