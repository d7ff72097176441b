/*
 * Follows the date control's pattern with a date-time-offset editor instead. The view model's
 * DateTime is wrapped in a DateTimeOffset for display, and edits in the answer variant flow back
 * through a callback.
 */
using Payroll.Brirelio.Dialog.ViewModels;
using System;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphDateTimeInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly Action<DateTime> _updateViewModel;

        public ParagraphDateTimeInputControl()
        {
            InitializeComponent();
        }

        public ParagraphDateTimeInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            dateTimeOffsetEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphDateTimeInputControl(ParagraphDateTimeValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            dateTimeOffsetEdit.Enabled = false;
            dateTimeOffsetEdit.EditValue = new DateTimeOffset(viewModel.Value);
            _updateViewModel = value => viewModel.Value = value;
        }

        public ParagraphDateTimeInputControl(ParagraphDateTimeAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            dateTimeOffsetEdit.Enabled = true;
            // Without an answer, the editor keeps the value that InitializeComponent assigns.
            if (viewModel.Value.HasValue)
            {
                dateTimeOffsetEdit.EditValue = new DateTimeOffset(viewModel.Value.Value);
            }
            _updateViewModel = value => viewModel.Value = value;
        }

        private void dateTimeOffsetEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Only the .Date part is passed on, so a chosen 14:30 reaches the view model as
            // midnight of the same day. Values that are not a DateTimeOffset, such as null, are
            // ignored.
            if (dateTimeOffsetEdit.EditValue is DateTimeOffset date)
                _updateViewModel?.Invoke(date.Date);
        }
    }
}
