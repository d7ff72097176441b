/*
 * Wraps one check box for a yes/no paragraph, like the date control: the value variant shows the
 * value read-only, the answer variant writes each change back into the view model.
 */
using Payroll.Brirelio.Dialog.ViewModels;
using System;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphBoolInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly Action<bool> _updateViewModel;

        public ParagraphBoolInputControl()
        {
            InitializeComponent();
        }

        public ParagraphBoolInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            checkEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphBoolInputControl(ParagraphBolleanValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            checkEdit.Enabled = false;
            checkEdit.Checked = viewModel.Value;
            _updateViewModel = value => viewModel.Value = value;
        }

        public ParagraphBoolInputControl(ParagraphBooleanAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            checkEdit.Enabled = true;
            checkEdit.Checked = viewModel.Value;
            _updateViewModel = value => viewModel.Value = value;
        }

        private void checkEdit_EditValueChanged(object sender, EventArgs e)
        {
            _updateViewModel?.Invoke(checkEdit.Checked);
        }
    }
}
