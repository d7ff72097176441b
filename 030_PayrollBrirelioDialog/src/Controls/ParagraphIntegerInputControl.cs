/*
 * Wraps one text editor for a whole-number paragraph: the value variant shows the number read-only,
 * the answer variant writes each parsed number back (an empty field gives null).
 */
using Payroll.Brirelio.Dialog.ViewModels;
using System;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphIntegerInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null for the read-only value variant, which makes the change handler a no-op
        /// there.
        /// </summary>
        private readonly Action<int?> _updateViewModel;

        public ParagraphIntegerInputControl()
        {
            InitializeComponent();
        }

        public ParagraphIntegerInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            // The editor shows whatever ErrorText the view model currently holds.
            textEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphIntegerInputControl(ParagraphIntegerValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            textEdit.Enabled = false;
            textEdit.EditValue = viewModel.Value;
        }

        public ParagraphIntegerInputControl(ParagraphIntegerAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            textEdit.Enabled = true;
            textEdit.EditValue = viewModel.Value;
            // Set only after the initial EditValue, so loading the stored number does not trigger
            // a write-back.
            _updateViewModel = value => viewModel.Value = value;
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_updateViewModel == null) return;

            // The numeric mask yields an int, which is converted to text and parsed back with
            // int.TryParse. An empty field gives "", which fails, so null is written.
            _updateViewModel.Invoke(int.TryParse(Convert.ToString(textEdit.EditValue), out var value) ? value : (int?)null);
        }
    }
}
