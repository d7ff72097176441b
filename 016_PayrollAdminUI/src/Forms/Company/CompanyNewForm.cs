/*
 * Dialog for a name plus a checkbox-selectable client grid, driven by a controller built in the
 * constructor, which reaches the name editor and buttons through the properties and fills the grid
 * via SetDataSource.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PayrollAdminUI.Controllers.Company;
using PayrollAdminUI.ViewModels.Company;

namespace PayrollAdminUI.Forms.Company
{
    /// <summary>
    /// Dialog form for creating a new company
    /// </summary>
    public partial class CompanyNewForm : XtraForm
    {
        private readonly CompanyNewController _controller;

        public CompanyNewForm()
        {
            InitializeComponent();
            // The controller is not created in the designer, so _controller stays null there.
            if (!DesignMode)
            {
                _controller = new CompanyNewController(this);
            }
        }

        public TextEdit TextEditName => textEditName;

        public SimpleButton ButtonOk => simpleButtonOk;

        public SimpleButton ButtonCancel => simpleButtonCancel;

        public void SetDataSource(ClientSelectionListDataSource dataSource, string selectedFieldName)
        {
            gridControlAssignedClients.DataSource = dataSource;
            // The row check boxes are bound to this field of each row, so ticking a box writes
            // that field.
            gridViewAssignedClients.OptionsSelection.CheckBoxSelectorField = selectedFieldName;
        }
    }
}
