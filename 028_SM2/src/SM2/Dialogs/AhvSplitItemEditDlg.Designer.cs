using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace SM2.Dialogs
{
  partial class AhvSplitItemEditDlg
  {
    private IContainer components;
    private LabelControl labelControl1;
    private LabelControl labelControlValue;
    private SimpleButton simpleButtonCancel;
    private SimpleButton simpleButtonApply;
    private SpinEdit spinEditValue;
    private SpinEdit spinEditJahr;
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
      var resources = new ComponentResourceManager(typeof(AhvSplitItemEditDlg));
      labelControl1 = new LabelControl();
      labelControlValue = new LabelControl();
      simpleButtonCancel = new SimpleButton();
      simpleButtonApply = new SimpleButton();
      spinEditValue = new SpinEdit();
      spinEditJahr = new SpinEdit();
      labelControl2 = new LabelControl();
      ((ISupportInitialize)spinEditValue.Properties).BeginInit();
      ((ISupportInitialize)spinEditJahr.Properties).BeginInit();
      SuspendLayout();

      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Name = "labelControl1";

      resources.ApplyResources(labelControlValue, "labelControlValue");
      labelControlValue.Name = "labelControlValue";

      resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
      simpleButtonCancel.DialogResult = DialogResult.Cancel;
      simpleButtonCancel.Name = "simpleButtonCancel";
      simpleButtonCancel.Click += simpleButtonCancel_Click;

      resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
      simpleButtonApply.Name = "simpleButtonApply";
      simpleButtonApply.Click += simpleButtonApply_Click;

      resources.ApplyResources(spinEditValue, "spinEditValue");
      spinEditValue.Name = "spinEditValue";
      spinEditValue.Properties.EditFormat.FormatType = FormatType.Numeric;
      spinEditValue.Properties.MaskSettings.Set("mask", "n");
      spinEditValue.Properties.UseMaskAsDisplayFormat = (bool)resources.GetObject("spinEditValue.Properties.UseMaskAsDisplayFormat");

      resources.ApplyResources(spinEditJahr, "spinEditJahr");
      spinEditJahr.Name = "spinEditJahr";
      spinEditJahr.Properties.EditFormat.FormatString = "yyyy";
      spinEditJahr.Properties.EditFormat.FormatType = FormatType.DateTime;
      spinEditJahr.Properties.IsFloatValue = false;
      spinEditJahr.Properties.MaskSettings.Set("mask", "f0");
      spinEditJahr.Properties.MaxLength = 4;
      spinEditJahr.Properties.MaxValue = 3000m;
      spinEditJahr.Properties.MinValue = 2000m;
      spinEditJahr.Properties.UseMaskAsDisplayFormat = (bool)resources.GetObject("spinEditJahr.Properties.UseMaskAsDisplayFormat");

      labelControl2.Appearance.Font = (Font)resources.GetObject("labelControl2.Appearance.Font");
      labelControl2.Appearance.Options.UseFont = true;
      resources.ApplyResources(labelControl2, "labelControl2");
      labelControl2.Name = "labelControl2";

      AcceptButton = simpleButtonApply;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = simpleButtonCancel;
      Controls.Add(labelControl2);
      Controls.Add(spinEditJahr);
      Controls.Add(spinEditValue);
      Controls.Add(simpleButtonApply);
      Controls.Add(simpleButtonCancel);
      Controls.Add(labelControl1);
      Controls.Add(labelControlValue);
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      IconOptions.ShowIcon = false;
      Name = "AhvSplitItemEditDlg";
      ((ISupportInitialize)spinEditValue.Properties).EndInit();
      ((ISupportInitialize)spinEditJahr.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
