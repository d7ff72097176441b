/*
 * A fixed-size decimal input for one paragraph, built on the designer's masked TextEdit and driven
 * by data binding to a paragraph view model. Each typed constructor chains through the base
 * view-model constructor, which binds the error text and hooks validation. It then sets whether
 * the editor is editable and binds its Text to the view model's Value.
 */
using Payroll.Brirelio.Dialog.Properties;
using Payroll.Brirelio.Dialog.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.ComponentModel;

namespace Payroll.Brirelio.Dialog.Controls
{
    public partial class ParagraphDecimalInputControl : XtraUserControl
    {
        public ParagraphDecimalInputControl()
        {
            InitializeComponent();
        }

        public ParagraphDecimalInputControl(BaseParagraphViewModel baseViewModel) : this()
        {
            // The binding carries the view model's ErrorText onto the editor, so an error set on
            // the view model is shown at the field.
            textEdit.DataBindings.Add("ErrorText", baseViewModel, "ErrorText", true, DataSourceUpdateMode.OnPropertyChanged);
            textEdit.Validating += TextEdit_Validating;
        }


        public ParagraphDecimalInputControl(ParagraphDecimalValueViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            // Value view models are for display only, so the editor is disabled and the binding
            // only shows the value.
            textEdit.Enabled = false;
            textEdit.DataBindings.Add($"{nameof(Text)}", viewModel, $"{nameof(viewModel.Value)}", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public ParagraphDecimalInputControl(ParagraphDecimalAnswerViewModel viewModel) : this(viewModel as BaseParagraphViewModel)
        {
            textEdit.Enabled = true;
            textEdit.DataBindings.Add($"{nameof(Text)}", viewModel, $"{nameof(viewModel.Value)}", true, DataSourceUpdateMode.OnPropertyChanged);
        }


        private void TextEdit_Validating(object sender, CancelEventArgs args)
        {
            // Only DevExpress editor validation args carry ErrorText; any other args are ignored
            // and the input passes.
            if (args is not BaseEditValidatingEventArgs e)
            {
                return;
            }

            // decimal.TryParse uses the current culture; on failure Cancel keeps focus in the
            // editor and the resource message is shown.
            if (!decimal.TryParse(textEdit.Text, out var result))
            {
                e.Cancel = true;
                e.ErrorText = Resources.ParagraphDecimalInputControl_TextEdit_Validating_Der_Wert_wurde_gerundet__weil_er_zu_groß_war__Bitte_überprüfen_Sie_ihn__bevor_Sie_fortfahren_;
            }
        }
    }
}
