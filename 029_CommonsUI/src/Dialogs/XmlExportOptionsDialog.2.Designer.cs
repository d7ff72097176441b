using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SM2.BIZ;
using SM2.BIZ.ioc;
using CommonsUI.UserControls;

namespace CommonsUI.Dialogs
{
  public class XmlExportOptionsDialog : XtraForm
  {
    private XmlOptions _options;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    private FileBrowserControlNoLabel fileBrowserControlNoLabel1;
    private DevExpress.XtraEditors.LabelControl labelControlFile;
    private DevExpress.XtraEditors.CheckEdit checkEditOpenFile;

    private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();

    public XmlExportOptionsDialog()
    {
      InitializeComponent();
      fileBrowserControlNoLabel1.InitialPath(_optionen.DataStru().pfad4);
      fileBrowserControlNoLabel1.Filters(Properties.Resources.XmlExportOptionsDialog_XmlExportOptionsDialog_xml_files____xml____xml);
      fileBrowserControlNoLabel1.DisableCheckFileExists();
    }

    public XmlOptions Options
    {
      get
      {
        return _options;
      }

      set
      {
        _options = value;
        ToUI(_options);
      }
    }

    private void ToUI(XmlOptions options)
    {
      if (options == null)
      {
        return;
      }
      fileBrowserControlNoLabel1.InitialPath(options.File);
      checkEditOpenFile.Checked = options.OpenFile;
    }

    private XmlOptions FromUI()
    {
      if (_options == null)
      {
        _options = new XmlOptions();
      }
      _options.OpenFile = checkEditOpenFile.Checked;
      _options.File = fileBrowserControlNoLabel1.GetPath();
      return _options;
    }

    private bool ValidateUI()
    {
      var valid = true;

      if (String.IsNullOrWhiteSpace(fileBrowserControlNoLabel1.GetPath()))
      {
        fileBrowserControlNoLabel1.ErrorText = Properties.Resources.Bitte_ausfüllen;
        valid = false;
      }

      return valid;
    }

    #region Event Handler

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      _options = null;
      Close();
    }

    private void simpleButtonOk_Click(object sender, EventArgs e)
    {
      if (!ValidateUI())
      {
        return;
      }
      DialogResult = System.Windows.Forms.DialogResult.OK;
      _options = FromUI();
    }

    #endregion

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlExportOptionsDialog));
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
      this.checkEditOpenFile = new DevExpress.XtraEditors.CheckEdit();
      this.fileBrowserControlNoLabel1 = new FileBrowserControlNoLabel();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonCancel
      // 
      resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
      this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
      // 
      // simpleButtonOk
      // 
      resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
      this.simpleButtonOk.Name = "simpleButtonOk";
      this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
      // 
      // labelControlFile
      // 
      resources.ApplyResources(this.labelControlFile, "labelControlFile");
      this.labelControlFile.Name = "labelControlFile";
      // 
      // checkEditOpenFile
      // 
      resources.ApplyResources(this.checkEditOpenFile, "checkEditOpenFile");
      this.checkEditOpenFile.Name = "checkEditOpenFile";
      this.checkEditOpenFile.Properties.Caption = resources.GetString("checkEditOpenFile.Properties.Caption");
      // 
      // fileBrowserControlNoLabel1
      // 
      this.fileBrowserControlNoLabel1.ErrorText = "";
      resources.ApplyResources(this.fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
      this.fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
      // 
      // XmlExportOptionsDialog
      // 
      this.AcceptButton = this.simpleButtonOk;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.simpleButtonCancel;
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
  }
}
