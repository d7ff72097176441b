/*
 * Shows a dialog with a company name and a searchable grid of assigned clients, driven by a
 * CompanyEditController created per company id through the exposed editor, buttons, SetDataSource
 * and Close.
 */
using DevExpress.XtraEditors;
using PayrollAdminUI.Controllers.Company;
using PayrollAdminUI.ViewModels.Company;

namespace PayrollAdminUI.Forms.Company
{
    public partial class CompanyEditForm : XtraForm
    {
        private readonly CompanyEditController _controller;

        public CompanyEditForm()
        {
            InitializeComponent();
        }

        public CompanyEditForm(int copmanyId)
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // The controller receives this form so it can use the public members below.
                _controller = new CompanyEditController(this, copmanyId);
            }
        }

        public TextEdit TextEditName => textEditCompanyName;
        public SimpleButton ButtonOk => simpleButtonOk;
        public SimpleButton ButtonCancel => simpleButtonCancel;

        public void SetDataSource(ClientSelectionListDataSource dataSource, string selectedFieldName)
        {
            gridControlAssignedClients.DataSource = dataSource;
            // Binds the grid's check-box selection to the named field of each row.
            gridViewAssignedClients.OptionsSelection.CheckBoxSelectorField = selectedFieldName;
        }

        /// <summary>
        /// Schliesst das Dialogfenster und setzt das Ergebnis.
        /// </summary>
        /// <param name="dialogResult">Ergebnis des Dialogs z.B. OK oder Cancel</param>
        public void Close(System.Windows.Forms.DialogResult dialogResult)
        {
            // Set before closing so the ShowDialog caller receives this result.
            this.DialogResult = dialogResult;
            this.Close();
        }
    }
}
