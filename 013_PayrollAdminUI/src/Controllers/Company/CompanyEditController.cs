/*
 * Runs the company edit dialog. On load it fetches the company and its clients and fills the name
 * field and a read-only client list. On OK it validates the name, saves the company under the new
 * name and closes the dialog with OK. Loading and saving run as UIAsyncActions on the form, and UI
 * updates during loading go through the form's UIThread helper. Cancel closes the dialog with
 * Cancel and saves nothing.
 */
using System.Threading.Tasks;
using CommonsUI;
using CommonsUI.Extensions;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms.Company;
using PayrollAdminUI.Properties;
using PayrollAdminUI.ViewModels.Company;
using System.Windows.Forms;

namespace PayrollAdminUI.Controllers.Company
{
    internal class CompanyEditController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly CompanyEditForm _view;
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly ClientSelectionListDataSource _clientListDataSource;
        private readonly int _currentCompanyId;

        public CompanyEditController(CompanyEditForm view, int companyId)
        {
            _currentCompanyId = companyId;
            _view = view;
            _view.Load += OnView_LoadAsync;
            _view.ButtonCancel.Click += ButtonCancel_Click;
            _view.ButtonOk.Click += ButtonOk_Click;

            // The list allows no adding, editing or removing, and the Selected property name is
            // passed to the form along with the data source.
            _clientListDataSource = new ClientSelectionListDataSource
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };

            _view.SetDataSource(_clientListDataSource, nameof(ClientSelectionListItemViewModel.Selected));
        }

        private async void OnView_LoadAsync(object sender, System.EventArgs args)
        {
            await new UIAsyncAction(_view, "Loading data")
                .BusinessAction(LoadDataAsync)
                .ExecuteAsync();
        }

        private async void ButtonOk_Click(object sender, System.EventArgs e)
        {
            await new UIAsyncAction(_view, "Creating Company")
                .BusinessAction(SaveEditsInCompanyAsync)
                .Validate(ValidateUI)
                .ExecuteAsync();
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            _view.Close(DialogResult.Cancel);
        }

        private async Task<bool> LoadDataAsync(UIAsyncActionArgs args)
        {
            // Company and clients are both fetched by the id passed to the constructor.
            var company = await _companyService.GetAsync(_currentCompanyId);
            var allClients = await _clientService.GetByCompanyIdAsync(_currentCompanyId);

            _view.UIThread(() =>
            {
                _view.TextEditName.Text = company.Name;

                foreach (var client in allClients)
                {
                    // A client is marked selected when its CompanyId equals the edited company's
                    // id.
                    bool selected = client.CompanyId == _currentCompanyId;
                    _clientListDataSource.Add(new ClientSelectionListItemViewModel(client, selected));
                }
            });

            return true;
        }

        private Task<bool> ValidateUI(UIAsyncActionArgs args)
        {
            Logger.Debug("Validating");
            var valid = true;

            // A name of only spaces counts as empty; for example, "  " fails and gets the error
            // text, and the step returns false.
            if (string.IsNullOrWhiteSpace(_view.TextEditName.Text))
            {
                _view.TextEditName.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            return Task.FromResult(valid);
        }

        private async Task<bool> SaveEditsInCompanyAsync(UIAsyncActionArgs args)
        {
            Logger.Debug("Creating Company");
            // The company is fetched again rather than reused from loading, and only its Name is
            // changed before it is saved.
            var company = await _companyService.GetAsync(_currentCompanyId);

            company.Name = _view.TextEditName.Text;
            _companyService.Save(company);

            // DialogResult OK lets whoever opened the dialog tell a saved edit from a cancel.
            _view.DialogResult = DialogResult.OK;
            _view.Close();
            return true;
        }
    }
}
