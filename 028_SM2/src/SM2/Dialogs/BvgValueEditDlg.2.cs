/*
 * Shows an occupational pension value's forecast read-only beside an editor for the new value.
 * BvgData must be set before the form loads. Apply stores the new value as a double in
 * BvgData.Value and closes with OK; Cancel leaves BvgData unchanged.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using Payroll.Model.Impl;

namespace SM2.Dialogs
{
    public partial class BvgValueEditDlg : DevExpress.XtraEditors.XtraForm
    {
        private readonly MouseScrollController _mouseController;

        public BvgData BvgData { get; set; }

        public BvgValueEditDlg()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        private void ToUI()
        {
            // A missing forecast shows as 0, and the cursor is then placed in the new-value
            // editor.
            spinEditOldValue.Value =  BvgData.Forecast != null ? Convert.ToDecimal(BvgData.Forecast) : 0;
            spinEditNewValue.Focus();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            BvgData.Value = Convert.ToDouble(spinEditNewValue.Value);
            DialogResult = DialogResult.OK;
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if(DesignMode)
                return;
            ToUI();
        }
    }
}
