/*
 * Wraps one text editor for a text paragraph: the value variant shows the text read-only, the
 * answer variant writes each change back (an empty field gives null).
 */
using Payroll.Brirelio.Dialog.ViewModels;
using System;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphStringInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only the answer variant sets this. Without it the change handler returns at once.
        /// </summary>
        private readonly Action<string> _updateViewModel;

        public ParagraphStringInputControl()
        {
            InitializeComponent();
        }

        public ParagraphStringInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            // Keeps the editor's error display in step with the view model's ErrorText.
            textEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphStringInputControl(ParagraphStringValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            textEdit.Enabled = false;
            textEdit.EditValue = viewModel.Value;
        }

        public ParagraphStringInputControl(ParagraphStringAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            textEdit.Enabled = true;
            textEdit.EditValue = viewModel.Value;
            // Comes after the initial EditValue assignment, so the change event raised by loading
            // the text does not write it back.
            _updateViewModel = value => viewModel.Value = value;
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_updateViewModel == null) return;

            var text = Convert.ToString(textEdit.EditValue);
            // Both a null EditValue and an empty string are written as null, so the view model
            // never holds "".
            _updateViewModel.Invoke(string.IsNullOrEmpty(text) ? null : text);
        }
    }
}
