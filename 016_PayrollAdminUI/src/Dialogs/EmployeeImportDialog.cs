/*
 * Shows a confirmation for importing employees into a payroll client and hands the choice back
 * through the options object. The caller assigns the options, which fills the message text. OK
 * stores the only-new-employees checkbox into that same object, and Cancel clears it to null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Dialogs
{
    internal partial class EmployeeImportDialog : XtraForm
    {
        private EmployeeImportDialogOptions _options;

        public EmployeeImportDialog()
        {
            InitializeComponent();
        }

        public EmployeeImportDialogOptions EmployeeImportDialogOptions
        {
            get { return _options; }
            set
            {
                _options = value;
                // A null value stops here and leaves the message text as it was.
                if (_options == null)
                    return;
                // Counts above 1 take the plural text, and 1 and 0 take the singular one; for
                // example, 3 gives the plural and 1 the singular.
                labelControlText.Text = _options.EmployeeCount > 1
                    ? string.Format(Resources.EmployeeImportDialog_EmployeeImportDialogOptions_Es_werden_jetzt__0__Mitarbeiter_in_Payroll_Mandant__1__importiert, _options.EmployeeCount, _options.ClientName)
                    : string.Format(Resources.EmployeeImportDialog_EmployeeImportDialogOptions_Es_wird_jetzt__0__Mitarbeiter_in_Payroll_Mandant__1__importiert, _options.EmployeeCount, _options.ClientName);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // After Cancel the caller reads null from this property instead of the options it
            // passed in.
            EmployeeImportDialogOptions = null;
            Close();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Writes the choice into the same object the caller assigned, which must not be null
            // here.
            EmployeeImportDialogOptions.ImportOnlyNewEmployees = checkEditNurNeuePersonen.Checked;
            Close();
        }
    }

    internal class EmployeeImportDialogOptions
    {
        public string ClientName { get; set; }
        public int EmployeeCount { get; set; }
        public bool ImportOnlyNewEmployees { get; set; }
    }
}
