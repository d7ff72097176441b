/*
 * Drives the new-company dialog. On load it reads every client and adds each one to the selection
 * list with false passed to its view model. OK runs SaveCompany through a UIAction that has
 * ValidateUI attached. SaveCompany builds a company from the name box, saves it and closes the
 * dialog with DialogResult.OK, which the list screen checks before reloading. Cancel closes with
 * DialogResult.Cancel.
 */
using CommonsUI;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms.Company;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;
using PayrollAdminUI.ViewModels.Company;
using System;
using System.Threading;
using System.Threading.Tasks;
using CommonsUI.Extensions;

namespace PayrollAdminUI.Controllers.Company
{
    internal class CompanyNewControler
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly CompanyNewForm _view;
        private readonly ClientSelectionListDataSource _clientListDataSource;

        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();

        public CompanyNewControler(CompanyNewForm view)
        {
            _view = view;
            _view.Load += OnView_LoadAsync;

            _view.ButtonOk.Click += OnButtonOk_Click;
            _view.ButtonCancel.Click += OnButtonCancel_Click;

            // The flags make the rows read-only at the data-source level, so the grid cannot add,
            // remove or edit them through the binding.
            _clientListDataSource = new ClientSelectionListDataSource() { AllowEdit = false, AllowRemove = false, AllowNew = false };
            _view.SetDataSource(_clientListDataSource, "Selected");
        }

        private async void OnView_LoadAsync(object sender, EventArgs e)
        {
            await new UIAsyncAction(_view, "Loading data")
                .BusinessAction(LoadDataAsync)
                .ExecuteAsync();
        }

        private void OnButtonOk_Click(object sender, EventArgs e)
        {
            new UIAction(_view, "Creating Company", (args) => SaveCompany())
                .Validate((args) => ValidateUI())
                .Execute();
        }

        private void OnButtonCancel_Click(object sender, EventArgs e)
        {
            _view.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _view.Close();
        }

        private ICompany GetCompanyFromUI()
        {
            Logger.Debug("FromUI");

            // The service supplies a fresh object. Only Name is taken from the form, and every
            // other value stays as New() left it.
            var company = _companyService.New();
            company.Name = _view.TextEditName.Text;
            
            return company;
        }

        private bool ValidateUI()
        {
            Logger.Debug("Validating");

            var result = true;

            // Names made only of whitespace count as empty too. The resource error text is set on
            // the box itself, and false is returned.
            if (string.IsNullOrWhiteSpace(_view.TextEditName.Text))
            {
                _view.TextEditName.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }                        

            return result;
        }

        private void SaveCompany()
        {
            Logger.Debug("Creating Company");

            var company = GetCompanyFromUI();

            // Speicher den daten mit _companyService in die Datenbank
            _companyService.Save(company);

            // DialogResult is set before Close, and only after Save returned without throwing, so
            // the caller sees OK only for a completed save.
            _view.DialogResult = System.Windows.Forms.DialogResult.OK;
            _view.Close();
        }

        private async Task<bool> LoadDataAsync(UIAsyncActionArgs args)
        {
            var allClients = await _clientService.GetAllAsync(CancellationToken.None);

            // The service call is awaited first. Rows are then added inside UIThread so the bound
            // list changes on the form's thread.
            _view.UIThread(() =>
            {
                foreach (var client in allClients)
                {
                    _clientListDataSource.Add(new ClientSelectionListItemViewModel(client, false));
                }
            });

            return true;
        }
    }
}
