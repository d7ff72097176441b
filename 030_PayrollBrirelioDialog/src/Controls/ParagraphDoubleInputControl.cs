/*
 * Wraps one text editor for a floating-point paragraph: the value variant shows the number
 * read-only, the answer variant writes each parsed number back (an empty field gives null).
 */
using Payroll.Brirelio.Dialog.ViewModels;
using System;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphDoubleInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null in the value variant, so edits there never reach a view model. Only the answer
        /// constructor sets it.
        /// </summary>
        private readonly Action<double?> _updateViewModel;

        public ParagraphDoubleInputControl()
        {
            InitializeComponent();
        }

        public ParagraphDoubleInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            // Binds the editor's ErrorText to the view model's ErrorText, so the error shown
            // follows the view model.
            textEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphDoubleInputControl(ParagraphDoubleValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            textEdit.Enabled = false;
            textEdit.EditValue = viewModel.Value;
        }

        public ParagraphDoubleInputControl(ParagraphDoubleAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            textEdit.Enabled = true;
            textEdit.EditValue = viewModel.Value;
            // Assigned after EditValue is set, so the EditValueChanged raised by loading the
            // initial value returns early instead of writing it straight back.
            _updateViewModel = value => viewModel.Value = value;
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_updateViewModel == null) return;

            // EditValue is turned into text and parsed with double.TryParse. Null becomes "" and
            // fails, so a cleared field writes null, and so does any text that will not parse.
            _updateViewModel.Invoke(double.TryParse(Convert.ToString(textEdit.EditValue), out var value) ? value : (double?)null);
        }
    }
}
