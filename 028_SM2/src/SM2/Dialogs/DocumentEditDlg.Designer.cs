using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;

namespace SM2.Dialogs
{
  partial class DocumentEditDlg
  {
    private IContainer components;
    private SimpleButton simpleButtonCancel;
    private SimpleButton simpleButtonApply;
    private LabelControl labelControlTitle;
    private LabelControl labelControlBeschreibung;
    private MemoEdit memoEditDescription;
    private LabelControl labelControlFile;
    private FileBrowserControlNoLabel fileBrowserControlNoLabelFile;

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(DocumentEditDlg));
      simpleButtonCancel = new SimpleButton();
      simpleButtonApply = new SimpleButton();
      labelControlTitle = new LabelControl();
      labelControlBeschreibung = new LabelControl();
      memoEditDescription = new MemoEdit();
      labelControlFile = new LabelControl();
      fileBrowserControlNoLabelFile = new FileBrowserControlNoLabel();
      ((ISupportInitialize)memoEditDescription.Properties).BeginInit();
      SuspendLayout();

      resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
      simpleButtonCancel.DialogResult = DialogResult.Cancel;
      simpleButtonCancel.Name = "simpleButtonCancel";
      simpleButtonCancel.Click += simpleButtonCancel_Click;

      resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
      simpleButtonApply.Name = "simpleButtonApply";
      simpleButtonApply.Click += simpleButtonApply_Click;

      labelControlTitle.Appearance.Font = (Font)resources.GetObject("labelControl2.Appearance.Font");
      labelControlTitle.Appearance.Options.UseFont = true;
      resources.ApplyResources(labelControlTitle, "labelControlTitle");
      labelControlTitle.Name = "labelControlTitle";

      resources.ApplyResources(labelControlBeschreibung, "labelControlBeschreibung");
      labelControlBeschreibung.Name = "labelControlBeschreibung";

      resources.ApplyResources(memoEditDescription, "memoEditDescription");
      memoEditDescription.Name = "memoEditDescription";

      resources.ApplyResources(labelControlFile, "labelControlFile");
      labelControlFile.Name = "labelControlFile";

      resources.ApplyResources(fileBrowserControlNoLabelFile, "fileBrowserControlNoLabelFile");
      fileBrowserControlNoLabelFile.ErrorText = "";
      fileBrowserControlNoLabelFile.Name = "fileBrowserControlNoLabelFile";

      AcceptButton = simpleButtonApply;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = simpleButtonCancel;
      Controls.Add(fileBrowserControlNoLabelFile);
      Controls.Add(labelControlFile);
      Controls.Add(memoEditDescription);
      Controls.Add(labelControlBeschreibung);
      Controls.Add(labelControlTitle);
      Controls.Add(simpleButtonApply);
      Controls.Add(simpleButtonCancel);
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      IconOptions.ShowIcon = false;
      LookAndFeel.SkinName = "WXI";
      LookAndFeel.UseDefaultLookAndFeel = true;
      Name = "DocumentEditDlg";
      Load += DocumentEditDlg_Load;
      ((ISupportInitialize)memoEditDescription.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
