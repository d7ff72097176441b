using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;

namespace SM2.Dialogs
{
  partial class FieldTextEditor
  {
    private IContainer components;
    private SimpleButton simpleButtonCancel;
    private SimpleButton simpleButtonApply;
    private MultiLanguageInputControl multiLanguageInputControl1;
    private LabelControl labelControl2;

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
      var resources = new ComponentResourceManager(typeof(FieldTextEditor));
      simpleButtonCancel = new SimpleButton();
      simpleButtonApply = new SimpleButton();
      multiLanguageInputControl1 = new MultiLanguageInputControl();
      labelControl2 = new LabelControl();
      SuspendLayout();

      resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
      simpleButtonCancel.DialogResult = DialogResult.Cancel;
      simpleButtonCancel.Name = "simpleButtonCancel";
      simpleButtonCancel.Click += simpleButtonCancel_Click;

      resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
      simpleButtonApply.Name = "simpleButtonApply";
      simpleButtonApply.Click += simpleButtonApply_Click;

      multiLanguageInputControl1.ErrorText = "";
      resources.ApplyResources(multiLanguageInputControl1, "multiLanguageInputControl1");
      multiLanguageInputControl1.MultiLanguageItem = null;
      multiLanguageInputControl1.Name = "multiLanguageInputControl1";
      multiLanguageInputControl1.NotifyEnabled = true;
      multiLanguageInputControl1.Readonly = false;

      labelControl2.Appearance.Font = (Font)resources.GetObject("labelControl2.Appearance.Font");
      labelControl2.Appearance.Options.UseFont = true;
      resources.ApplyResources(labelControl2, "labelControl2");
      labelControl2.Name = "labelControl2";

      AcceptButton = simpleButtonApply;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = simpleButtonCancel;
      Controls.Add(labelControl2);
      Controls.Add(multiLanguageInputControl1);
      Controls.Add(simpleButtonApply);
      Controls.Add(simpleButtonCancel);
      IconOptions.ShowIcon = false;
      Name = "FieldTextEditor";
      Load += BurEditDialog_Load;
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
