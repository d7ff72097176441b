using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace SM2.Dialogs
{
  partial class BvgValueEditDlg
  {
    private IContainer components;
    private LabelControl labelControlDatum;
    private SimpleButton simpleButtonCancel;
    private SimpleButton simpleButtonApply;
    private LabelControl labelControl1;
    private SpinEdit spinEditNewValue;
    private SpinEdit spinEditOldValue;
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
      var resources = new ComponentResourceManager(typeof(BvgValueEditDlg));
      labelControlDatum = new LabelControl();
      simpleButtonCancel = new SimpleButton();
      simpleButtonApply = new SimpleButton();
      labelControl1 = new LabelControl();
      spinEditNewValue = new SpinEdit();
      spinEditOldValue = new SpinEdit();
      labelControl2 = new LabelControl();
      ((ISupportInitialize)spinEditNewValue.Properties).BeginInit();
      ((ISupportInitialize)spinEditOldValue.Properties).BeginInit();
      SuspendLayout();

      resources.ApplyResources(labelControlDatum, "labelControlDatum");
      labelControlDatum.Name = "labelControlDatum";

      resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
      simpleButtonCancel.DialogResult = DialogResult.Cancel;
      simpleButtonCancel.Name = "simpleButtonCancel";
      simpleButtonCancel.Click += simpleButtonCancel_Click;

      resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
      simpleButtonApply.Name = "simpleButtonApply";
      simpleButtonApply.Click += simpleButtonApply_Click;

      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Name = "labelControl1";

      resources.ApplyResources(spinEditNewValue, "spinEditNewValue");
      spinEditNewValue.Name = "spinEditNewValue";
      spinEditNewValue.Properties.DisplayFormat.FormatString = "N2";
      spinEditNewValue.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      spinEditNewValue.Properties.EditFormat.FormatType = FormatType.Numeric;
      spinEditNewValue.Properties.MaskSettings.Set("mask", "N2");

      resources.ApplyResources(spinEditOldValue, "spinEditOldValue");
      spinEditOldValue.Name = "spinEditOldValue";
      spinEditOldValue.Properties.DisplayFormat.FormatString = "N2";
      spinEditOldValue.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      spinEditOldValue.Properties.EditFormat.FormatType = FormatType.Numeric;
      spinEditOldValue.Properties.MaskSettings.Set("mask", "N2");
      spinEditOldValue.Properties.ReadOnly = true;

      labelControl2.Appearance.Font = (Font)resources.GetObject("labelControl2.Appearance.Font");
      labelControl2.Appearance.Options.UseFont = true;
      resources.ApplyResources(labelControl2, "labelControl2");
      labelControl2.Name = "labelControl2";

      AcceptButton = simpleButtonApply;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = simpleButtonCancel;
      Controls.Add(labelControl2);
      Controls.Add(spinEditOldValue);
      Controls.Add(spinEditNewValue);
      Controls.Add(labelControl1);
      Controls.Add(simpleButtonApply);
      Controls.Add(simpleButtonCancel);
      Controls.Add(labelControlDatum);
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      IconOptions.ShowIcon = false;
      Name = "BvgValueEditDlg";
      Load += BurEditDialog_Load;
      ((ISupportInitialize)spinEditNewValue.Properties).EndInit();
      ((ISupportInitialize)spinEditOldValue.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
