/*
 * Builds the dialog's controls and hands the form to a controller, which reaches the name box and
 * buttons through the properties and fills the grid by calling SetDataSource.
 */
using DevExpress.XtraEditors;
using PayrollAdminUI.Controllers.Company;
using PayrollAdminUI.ViewModels.Company;

namespace PayrollAdminUI.Forms.Company
{
    public partial class CompanyNewForm : XtraForm
    {
        private readonly CompanyNewControler _controller;

        public CompanyNewForm()
        {
            this.InitializeComponent();

            // At design time the controller is never created and stays null.
            if (!this.DesignMode)
            {
                this._controller = new CompanyNewControler(this);
            }
        }

        public TextEdit TextEditName => this.textEditName;
        public SimpleButton ButtonOk => this.simpleButtonOk;
        public SimpleButton ButtonCancel => this.simpleButtonCancel;

        public void SetDataSource(ClientSelectionListDataSource dataSource, string selectedFieldName)
        {
            this.gridControlAssignedClients.DataSource = dataSource;
            // Binds the row check boxes to that field of each row's item, so ticking a client
            // changes the item itself.
            this.gridViewAssignedClients.OptionsSelection.CheckBoxSelectorField = selectedFieldName;
        }
    }
}
