/*
 * Shows a dialog for a company's name and the client databases ticked for it. The id constructor
 * hands the form to CompanyEditController, which drives it through the exposed editors,
 * SetDataSource and Close.
 */
using DevExpress.XtraBars;
using PayrollAdminUI.Controllers.Company;
using PayrollAdminUI.ViewModels.Company;
using System.Windows.Forms;

namespace PayrollAdminUI.Forms.Company
{
    public partial class CompanyEditForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly CompanyEditController _controller;

        public CompanyEditForm()
        {
            InitializeComponent();
        }

        public CompanyEditForm(int copmanyId)
        {
            InitializeComponent();
            // In the designer no controller is built, so _controller stays null there, as it does
            // with the parameterless constructor.
            if (!this.DesignMode)
            {
                _controller = new CompanyEditController(this, copmanyId);
            }
        }

        public DevExpress.XtraEditors.TextEdit TextEditName => this.textEditCompanyName;

        public DevExpress.XtraEditors.SimpleButton ButtonOk => this.simpleButtonOk;

        public DevExpress.XtraEditors.SimpleButton ButtonCancel => this.simpleButtonCancel;

        public void SetDataSource(ClientSelectionListDataSource dataSource, string selectedFieldName)
        {
            this.gridControlAssignedClients.DataSource = dataSource;
            // Ticking a row's check box writes that row's selectedFieldName property.
            this.gridViewAssignedClients.OptionsSelection.CheckBoxSelectorField = selectedFieldName;
        }

        public void Close(DialogResult dialogResult)
        {
            // Set before closing so a ShowDialog caller receives this result.
            this.DialogResult = dialogResult;
            this.Close();
        }
    }
}
