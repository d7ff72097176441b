/*
 * Wraps one drop-down of Yes / No / Unknown (texts from the enum's localized descriptions) for a
 * paragraph: the value variant shows the choice read-only, the answer variant writes each pick back.
 */
using Commons;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Dialog.ViewModels.Enums;
using System;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphYesNoUnknownInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null unless built from the answer view model, so the read-only variant never writes
        /// back.
        /// </summary>
        private readonly Action<YesNoUnknownViewModel?> _updateViewModel;

        public ParagraphYesNoUnknownInputControl()
        {
            InitializeComponent();
            // Adds one Choice per enum value, in the ascending order of underlying values that
            // Enum.GetValues returns.
            foreach (YesNoUnknownViewModel value in Enum.GetValues(typeof(YesNoUnknownViewModel)))
                comboBoxEdit.Properties.Items.Add(new Choice(value));
        }

        public ParagraphYesNoUnknownInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            // The combo box shows the view model's ErrorText and follows its changes.
            comboBoxEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphYesNoUnknownInputControl(ParagraphYesNoUnknownValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            comboBoxEdit.Enabled = false;
            Select(viewModel.Value);
        }

        public ParagraphYesNoUnknownInputControl(ParagraphYesNoUnknownAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            comboBoxEdit.Enabled = true;
            Select(viewModel.Value);
            // Set after Select, so the change raised by the initial selection does not write the
            // stored value back.
            _updateViewModel = value => viewModel.Value = value;
        }

        private void Select(YesNoUnknownViewModel? value)
        {
            // A fresh Choice finds the item already in the list because Equals compares Value.
            // Null gives index -1 and clears the selection.
            comboBoxEdit.SelectedIndex = value == null ? -1 : comboBoxEdit.Properties.Items.IndexOf(new Choice(value.Value));
        }

        private void comboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An EditValue that is not a Choice, for example a cleared box, writes null.
            _updateViewModel?.Invoke((comboBoxEdit.EditValue as Choice)?.Value);
        }

        /// <summary>One entry of the drop-down, shown with the value's description.</summary>
        private sealed class Choice
        {
            public Choice(YesNoUnknownViewModel value) { Value = value; }
            public YesNoUnknownViewModel Value { get; }
            public override string ToString() => Value.GetDescription();
            /// <summary>
            /// Value equality, together with the matching hash code, is what lets IndexOf in Select
            /// find an item.
            /// </summary>
            public override bool Equals(object obj) => obj is Choice c && c.Value == Value;
            public override int GetHashCode() => (int)Value;
        }
    }
}
