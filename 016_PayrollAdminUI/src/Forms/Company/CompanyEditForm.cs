/*
 * Shows a dialog whose controls the controller drives through the public properties and methods.
 * The controller gets the form and the company id in the parameterized constructor. SetDataSource
 * binds the client list to the grid and ties the tick boxes to a field of each row.
 * Close(DialogResult) ends the dialog with a chosen result.
 */
using DevExpress.XtraEditors;
using PayrollAdminUI.Controllers.Company;
using PayrollAdminUI.Model;
using PayrollAdminUI.ViewModels.Company;
using System.Windows.Forms;

namespace PayrollAdminUI.Forms.Company
{
	/// <summary>
	/// Form for editing and adding companies
	/// </summary>
	public partial class CompanyEditForm : XtraForm
	{
		/// <summary>
		/// Controller for editing and adding companies
		/// </summary>
		private readonly CompanyEditController _controller;

		/// <summary>
		/// Constructor
		/// </summary>
		public CompanyEditForm()
		{
			// No controller is created here, so the form only shows its designer layout.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CompanyEditForm(int copmanyId)
		{
			// This must run first so that the controls the properties return exist before the
			// controller receives this form.
			InitializeComponent();

			if (!DesignMode)
				_controller = new CompanyEditController(this, copmanyId);
		}

		/// <summary>
		/// TextEdit for the name
		/// </summary>
		public TextEdit TextEditName { get { return textEditCompanyName; } }

		/// <summary>
		/// Button for ok the changes
		/// </summary>
		public SimpleButton ButtonOk { get { return simpleButtonOk; } }

		/// <summary>
		/// Button for cancel the changes
		/// </summary>
		public SimpleButton ButtonCancel { get { return simpleButtonCancel; } }

		/// <summary>
		/// Sets the datasource of the client-grid
		/// </summary>
		/// <param name="dataSource">DataSource with selectable clients</param>
		/// <param name="selectedFieldName">Field for Selection</param>
		public void SetDataSource(ClientSelectionListDataSource dataSource, string selectedFieldName)
		{
			gridControlAssignedClients.DataSource = dataSource;
			// Check boxes read and write this field on each row, so the ticks are stored in the
			// data source.
			gridViewAssignedClients.OptionsSelection.CheckBoxSelectorField = selectedFieldName;
		}

		/// <summary>
		/// Closes the form and sets dialogresult
		/// </summary>
		/// <param name="dialogResult"></param>
		public void Close(DialogResult dialogResult)
		{
			// The result is set before closing so that it is in place when the form closes.
			DialogResult = dialogResult;
			Close();
		}
	}
}
