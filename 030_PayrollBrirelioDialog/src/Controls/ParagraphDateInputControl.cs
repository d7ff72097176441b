/*
 * Wraps one date editor for a paragraph. The shared constructor shows the view model's error text
 * on the editor. The value variant shows its date read-only, and the answer variant lets the user
 * edit the date and writes each picked date back.
 */
using Payroll.Brirelio.Dialog.ViewModels;
using System;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphDateInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly Action<DateTime> _updateViewModel;

        public ParagraphDateInputControl()
        {
            InitializeComponent();
        }

        public ParagraphDateInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            dateEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphDateInputControl(ParagraphDateValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            dateEdit.Enabled = false;
            dateEdit.EditValue = viewModel.Value;
            _updateViewModel = value => viewModel.Value = value;
        }

        public ParagraphDateInputControl(ParagraphDateAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            dateEdit.Enabled = true;
            dateEdit.EditValue = viewModel.Value;
            _updateViewModel = value => viewModel.Value = value;
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The callback is still null while the constructor sets the first value, so that
            // initial load is not written back. It is also null when the parameterless constructor
            // is used.
            if (_updateViewModel == null) return;

            if (dateEdit.EditValue is DateTime date)
                _updateViewModel.Invoke(date);
        }
    }
}
