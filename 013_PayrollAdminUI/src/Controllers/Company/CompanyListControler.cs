/*
 * Drives the company list screen. On load it fetches all companies and, for each one, asks the
 * client service for the sum of active employees before adding a row. New and Edit open modal
 * dialogs and reload only when the dialog returns OK. Delete removes every client of the selected
 * company, then the company itself, and then reloads. Reloading clears the shared data source
 * first and refreshes the grid afterwards; Edit and Delete both need a selected row with an Id and
 * show the same resource error otherwise.
 */
using CommonsUI;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminBIZ.Properties;
using PayrollAdminUI.Forms.Company;
using PayrollAdminUI.Model;
using PayrollAdminUI.ViewModels.Company;
using System;
using System.Threading;
using System.Threading.Tasks;
using CommonsUI.Extensions;

namespace PayrollAdminUI.Controllers.Company
{
    internal class CompanyListControler
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly CompanyListForm _view;
        private readonly CompanyListDataSource _companiesDataSource;

        /// <summary>
        /// Both services are resolved from the Bootstrapper once per controller, when the fields
        /// initialize during construction.
        /// </summary>
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();

        public CompanyListControler(CompanyListForm view)
        {
            _view = view;
            _view.Load += View_LoadAsync;

            _view.ButtonNew.Click += ButtonNew_ClickAsync;
            _view.ButtonEdit.Click += ButtonEdit_ClickAsync;
            _view.ButtonDelete.Click += ButtonDelete_ClickAsync;            

            // The three flags stop the grid from editing, removing or adding rows through the
            // binding, so rows change only through the load methods below.
            _companiesDataSource = new CompanyListDataSource() { AllowEdit = false, AllowRemove = false, AllowNew = false };
            _view.SetDataSource(_companiesDataSource);
        }

        private async void View_LoadAsync(object sender, EventArgs e)
        {
            await new UIAsyncAction(_view, "Loading data")
                .BusinessAction(LoadDataAsync)
                .ExecuteAsync();
        }

        private async void ButtonNew_ClickAsync(object sender, EventArgs e)
        {
            Logger.Debug("New Company");
            await ShowNewCompanyFormAsync();
        }

        private async void ButtonEdit_ClickAsync(object sender, EventArgs e)
        {
            Logger.Debug("Edit Company");

            var selected = _view.GetSelected();
            // A row without an Id has no stored company to open, so the handler stops after the
            // error.
            if (selected == null || !selected.Id.HasValue)
            {
                NotificationHandler.ShowError(_view, Resources.CompanyListControler_ButtonEdit_ClickAsync_Bitte_Firma_auswählen);

                return;
            }

            await ShowEditCompanyFormAsync(selected.Id.Value);
        }

        private async void ButtonDelete_ClickAsync(object sender, EventArgs e)
        {
            Logger.Debug("Edit Company");

            var selectedCompany = _view.GetSelected();
            if (selectedCompany == null || !selectedCompany.Id.HasValue)
            {
                NotificationHandler.ShowError(_view, Resources.CompanyListControler_ButtonEdit_ClickAsync_Bitte_Firma_auswählen);

                return;
            }

            // The lambda captures selectedCompany, which was read before the action starts, so the
            // id stays the one chosen at click time. The confirmation text from resources is
            // attached to the same action.
            await new UIAsyncAction(_view, "Deleting Company")
                .BusinessAction((args) => DeleteCompanyWithAllConnectedClients(selectedCompany.Id.Value))
                .ConfirmAction(Resources.CompanyListControler_ButtonDelete_ClickAsync_Sind_Sie_sicher__dass_Sie_ein_Unternehmen_und_alle_damit_verbundenen_Mandanten_löschen_möchten_)
                .ExecuteAsync();

            // This reload runs once ExecuteAsync has returned, whatever the action's outcome.
            await RefreshDataAsync();
        }

        private async Task<bool> LoadDataAsync()
        {            
            // Companies arrive asynchronously. The employee sums inside the UIThread block are
            // synchronous calls, one per company, made on the form's thread.
            var allCompanies = await _companyService.GetAllAsync(CancellationToken.None);

            _view.UIThread(() =>
            {
                foreach (var company in allCompanies)
                {
                    // With three companies, the loop makes three sum calls and appends three rows
                    // in the order GetAllAsync returned them.
                    var vm = new CompanyListViewModel(company)
                    {
                        CurrentActiveEmployees = _clientService.GetSumOfActiveEmployeesByCompanyId(company.Id.Value)
                    };

                    _companiesDataSource.Add(vm);
                }                
            });

            return true;
        }

        private async Task<bool> RefreshDataAsync()
        {
            // LoadDataAsync only appends rows, so without this Clear each refresh would repeat
            // every existing row.
            _companiesDataSource.Clear();

            var result = await LoadDataAsync();
            // The grid refresh runs only after the await, once the new rows have been added.
            _view.RefreshGridView();

            return result;
        }

        private async Task<bool> ShowNewCompanyFormAsync()
        {
            var form = new CompanyNewForm();

            // ShowDialog blocks until the dialog closes. Any result other than OK leaves the list
            // unchanged, and the method returns true either way.
            var result = form.ShowDialog(_view);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                await RefreshDataAsync();
            }

            return true;
        }

        private async Task<bool> ShowEditCompanyFormAsync(int companyId)
        {
            var form = new CompanyEditForm(companyId);

            var result = form.ShowDialog(_view);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                await RefreshDataAsync();
            }

            return true;
        }

        private async Task<bool> DeleteCompanyWithAllConnectedClients(int companyId)
        {
            // Clients are removed first, each through its own Delete call. The company is then
            // re-read by id and deleted.
            var connectedClients = await _clientService.GetByCompanyIdAsync(companyId, CancellationToken.None);

            foreach (var client in connectedClients)
            {
                _clientService.Delete(client);
            }

            var company = await _companyService.GetAsync(companyId, CancellationToken.None);
            _companyService.Delete(company);

            return true;
        }        
    }
}
