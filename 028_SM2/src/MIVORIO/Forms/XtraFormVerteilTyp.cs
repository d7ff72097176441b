/*
 * Modal dialog that asks how an amount for the given loa is distributed. It offers two radio
 * choices, which callers read from the public checkEditEinheit and checkEditAnsatz fields after an
 * OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonsUI.Controllers;

namespace SM2.Forms
{
    public partial class XtraFormVerteilTyp : XtraForm
    {
        #region Fields

        private readonly MouseScrollController _mouseController;

        #endregion

        #region Public Methods

        public XtraFormVerteilTyp(int loa)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // The label's designer text is used as a format string and receives loa as argument 0.
            labelControlFrage.Text = string.Format(labelControlFrage.Text, loa);
        }

        #endregion

        #region Private Methods

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Close();

            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
