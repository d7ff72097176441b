/*
 * Shows a pension forecast read-only and lets the user enter a replacement value. BvgData must be
 * set before the form loads. Apply writes the new amount into that object's Value, while Cancel
 * leaves it unchanged.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model.Impl;

namespace SM2.Dialogs
{
  public partial class BvgValueEditDlg : XtraForm
  {
    private readonly MouseScrollController _mouseController;

    public BvgValueEditDlg()
    {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);
    }

    public BvgData BvgData { get; set; }

    private void ToUI()
    {
      // A missing forecast shows as zero.
      spinEditOldValue.Value = BvgData.Forecast.HasValue ? (decimal)BvgData.Forecast : decimal.Zero;
      spinEditNewValue.Focus();
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
      // The decimal editor value is stored as a double.
      BvgData.Value = Convert.ToDouble(spinEditNewValue.Value);
      DialogResult = DialogResult.OK;
    }

    private void BurEditDialog_Load(object sender, EventArgs e)
    {
      if(DesignMode)
      {
        return;
      }

      ToUI();
    }
  }
}
