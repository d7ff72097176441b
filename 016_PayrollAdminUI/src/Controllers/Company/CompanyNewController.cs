/*
 * Drives the new-company dialog. The constructor hooks load, OK and cancel, and it binds a client
 * list whose view models expose a Selected field. On load, every client is fetched and added
 * unselected on the UI thread. OK registers the name check as validation and company creation as
 * the action; creation saves the company and closes the dialog with OK, while Cancel closes it
 * with Cancel.
 */
using System;
using System.Threading.Tasks;
using CommonsUI;
using CommonsUI.Extensions;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms.Company;
using PayrollAdminUI.ViewModels.Company;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Controllers.Company
{
    internal class CompanyNewController
    {

        private readonly CompanyNewForm _view;
        private readonly ClientSelectionListDataSource _clientListDataSource;

        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public CompanyNewController(CompanyNewForm view)
        {
            _view = view;

            _view.Load += OnView_LoadAsync;

            _view.ButtonOk.Click += OnButtonOk_Click;
            _view.ButtonCancel.Click += OnButtonCancel_Click;


            _clientListDataSource = new ClientSelectionListDataSource
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };

            _view.SetDataSource(_clientListDataSource, selectedFieldName: "Selected");
        }


        #region Callbacks

        private async void OnView_LoadAsync(object sender, EventArgs e)
        {
            await new UIAsyncAction(_view, "Loading data")
                .BusinessAction(LoadDataAsync)
                .ExecuteAsync();
        }

        private void OnButtonOk_Click(object sender, EventArgs e)
        {
            // ValidateUI is registered as the validation step, and SaveCompany is registered as
            // the action itself.
            new UIAction(_view, Resources.CompanyNewController_OnButtonOk_Click_Wird_erzeugt, args => SaveCompany())
                .Validate(args => ValidateUI())
                .Execute();
        }

        private void OnButtonCancel_Click(object sender, EventArgs e)
        {
            // The Cancel result lets a caller such as CompanyListController skip its reload.
            _view.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _view.Close();
        }

        #endregion

        #region UI

        private ICompany GetCompanyFromUI()
        {
            Logger.Debug("FromUI");
            // The service creates the blank company, and only Name is copied from the form; the
            // client list is not read here.
            var company = _companyService.New();

            company.Name = _view.TextEditName.Text;

            return company;
        }

        /// <summary>
        /// Only the name is checked. Empty or whitespace-only text, for example "  ", sets the
        /// field's ErrorText and returns false.
        /// </summary>
        private bool ValidateUI()
        {
            Logger.Debug("Validating");

            var isValid = true;


            if (string.IsNullOrWhiteSpace(_view.TextEditName.Text))
            {
                _view.TextEditName.ErrorText = Resources.Bitte_ausfüllen;
                isValid = false;
            }

            return isValid;
        }
        private void SaveCompany()
        {
            Logger.Debug("Creating Company");
            var company = GetCompanyFromUI();

            _companyService.Save(company);


            // CompanyListController reloads its list only when ShowDialog returns this OK result.
            _view.DialogResult = System.Windows.Forms.DialogResult.OK;
            _view.Close();
        }


        #endregion

        #region Data

        private async Task<bool> LoadDataAsync(UIAsyncActionArgs args)
        {

            // CancellationToken.None means this load cannot be cancelled through the token.
            var allClients = await _clientService.GetAllAsync(System.Threading.CancellationToken.None);

            _view.UIThread(() =>
            {

                foreach (var client in allClients)
                {
                    // Each client is added with false, so no client starts out selected.
                    _clientListDataSource.Add(new ClientSelectionListItemViewModel(client, false, null));
                }

            });

            return true;
        }

        #endregion
    }
}
