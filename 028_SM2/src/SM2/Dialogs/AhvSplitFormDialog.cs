/*
 * Lets the user edit how old-age contribution income is split across years, using a split user
 * control driven by an AhvSplitController. Setting AhvSplitParameters loads them into the
 * controller. Apply validates the control and only then has the controller save and closes with
 * OK; Cancel closes without saving.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using SM2.Controllers;
using SM2.UserControls.AhvSplit;
using UIModel = SM2.UIModel;

namespace SM2.Dialogs
{
    public partial class AhvSplitFormDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly AhvSplitController _controller;
        private UIModel.AhvSplitParameters _ahvSplitParameters;
        private readonly MouseScrollController _mouseController;

        public AhvSplitFormDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            _controller = new AhvSplitController(ahvSplitUserControl1);
        }

        /// <summary>
        /// Write-only. Set it after construction, because the controller it loads into is created
        /// in the constructor.
        /// </summary>
        public UIModel.AhvSplitParameters AhvSplitParameters
        {
            set
            {
                _ahvSplitParameters = value;
                _controller.Load(_ahvSplitParameters);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ahvSplitUserControl1.ValidateUI())
                return;
            _controller.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
