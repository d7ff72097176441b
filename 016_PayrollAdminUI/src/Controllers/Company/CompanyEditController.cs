/*
 * Edits the name of one company in a dialog and lists that company's clients with a selection
 * mark. The constructor wires the form's Load, OK and Cancel events and binds a list data source.
 * Loading fetches the company and its clients, then fills the form on the UI thread. OK runs
 * ValidateUI and SaveEditsInCompanyAsync through one UIAsyncAction; the save reads the company
 * again, applies only the edited name and closes the dialog with OK.
 */
using CommonsUI;
using NLog;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Forms.Company;
using PayrollAdminUI.ViewModels.Company;
using PayrollAdminUI.Properties;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.IOC;
using CommonsUI.Extensions;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace PayrollAdminUI.Controllers.Company
{
    internal class CompanyEditController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly CompanyEditForm _view;
        private readonly ClientSelectionListDataSource _clientListDataSource;
        private readonly int _currentCompanyId;
        /// <summary>
        /// Both services are resolved from Bootstrapper when the controller is constructed, so the
        /// container must be set up before the form is opened.
        /// </summary>
        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();

        public CompanyEditController(CompanyEditForm view, int companyId)
        {
            _currentCompanyId = companyId;
            _view = view;
            _view.Load += OnView_LoadAsync;
            _view.ButtonCancel.Click += ButtonCancel_Click;
            _view.ButtonOk.Click += ButtonOk_Click;
            // Edit, remove and new are turned off on the data source; items are added only by
            // LoadDataAsync.
            _clientListDataSource = new ClientSelectionListDataSource
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew= false
            };
            // The list is bound here, before Load fires, so the items that LoadDataAsync adds
            // later show up in a view that is already bound.
            _view.SetDataSource(_clientListDataSource, "Selected");
        }

        private async void OnView_LoadAsync(object sender, System.EventArgs args)
        {
            await new UIAsyncAction(_view, "Loading data").BusinessAction(LoadDataAsync)
           .ExecuteAsync();
        }

        private async void ButtonOk_Click(object sender, System.EventArgs e)
        {
                await new UIAsyncAction(_view, "Creating Company").BusinessAction(SaveEditsInCompanyAsync)
               .Validate(ValidateUI)
               .ExecuteAsync();
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            _view.Close(DialogResult.Cancel);
        }

        private async Task<bool> LoadDataAsync(UIAsyncActionArgs args)
        {
            // Both reads use CancellationToken.None, so closing the form does not stop them.
            var company = await _companyService.GetAsync(_currentCompanyId, CancellationToken.None);
            var allClients = await _clientService.GetByCompanyIdAsync(_currentCompanyId, CancellationToken.None);
            // The awaited results may resume off the UI thread, so the text editor and the bound
            // list are changed only inside UIThread.
            _view.UIThread(() =>
            {
                _view.TextEditName.Text = company.Name;

                foreach (var item in allClients)
                {
                    // A client is marked as selected when its CompanyId equals the id of the
                    // company being edited.
                    var markItem = item.CompanyId == _currentCompanyId;
                    _clientListDataSource.Add(new ClientSelectionListItemViewModel(item, markItem, null));
                }
            });
            return true;
        }

        private Task<bool> ValidateUI(UIAsyncActionArgs args)
        {
            Logger.Debug("Validating");
            var validationResult = true;
            // A name of only whitespace also fails; the editor shows the error text and false is
            // returned.
            if (string.IsNullOrWhiteSpace(_view.TextEditName.Text))
            {
                _view.TextEditName.ErrorText = Resources.Bitte_ausfüllen;
                validationResult = false;
            }
            return Task.FromResult(validationResult);
        }

        private async Task<bool> SaveEditsInCompanyAsync(UIAsyncActionArgs args)
        {
            Logger.Debug("Creating Company");
            // The company is fetched again rather than reused from loading, and only Name is
            // copied from the form before saving.
            var company = await _companyService.GetAsync(_currentCompanyId, CancellationToken.None);
            company.Name = _view.TextEditName.Text;
            _companyService.Save(company);
            // DialogResult is set before Close, so the caller reads OK once the dialog returns.
            _view.DialogResult = DialogResult.OK;
            _view.Close();
            return true;
        }
    }
}
