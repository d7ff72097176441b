/*
 * Drives the company list form. The constructor hooks the form's load and button events and binds
 * a read-only data source, and Dispose removes those same handlers. Loading fetches all companies
 * asynchronously and adds view models on the UI thread, while refreshing first clears the source
 * and then redraws the grid. New and edit open modal dialogs and reload the list only when the
 * dialog closes with OK. Delete asks for confirmation and removes the company's clients before
 * removing the company itself.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CommonsUI;
using CommonsUI.Extensions;
using DevExpress.XtraBars;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms.Company;
using PayrollAdminUI.ViewModels.Company;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Controllers.Company
{
    internal class CompanyListController : IDisposable{

        private readonly CompanyListForm _view;
        private readonly CompanyListDataSource _companiesDataSource;


        private readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public CompanyListController(CompanyListForm view)
        {

            _view = view;

            _view.Load += View_LoadAsync;
           
            _view.ButtonNew.ItemClick += ButtonNew_ClickAsync;
            _view.ButtonEdit.ItemClick += ButtonEdit_ClickAsync;
            _view.ButtonDelete.ItemClick += ButtonDelete_ClickAsync;
            _view.ButtonRefresh.Click += ButtonRefresh_ClickAsync;

            // Users cannot add, edit or remove rows in the grid directly; this controller changes
            // data only through the dialogs and the delete action.
            _companiesDataSource = new CompanyListDataSource
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };

            _view.SetDataSource(_companiesDataSource);
        }


        #region Callbacks

        private async void View_LoadAsync(object sender, EventArgs e)
        {
            // This runs while the source is still empty, so it calls LoadDataAsync directly,
            // without the clearing that RefreshDataAsync does.
            await new UIAsyncAction(_view, Resources.CompanyListController_View_LoadAsync_Wird_geladen)
                .BusinessAction(LoadDataAsync)
                .ExecuteAsync();
        }

        private async void ButtonRefresh_ClickAsync(object sender, EventArgs e)
        {
            Logger.Debug("Refresh");
            await RefreshDataAsync();
        }

        private async void ButtonNew_ClickAsync(object sender, EventArgs e)
        {
            Logger.Debug("New Company");
            await ShowNewCompanyFormAsync();
        }

        private async void ButtonEdit_ClickAsync(object sender, EventArgs e)
        {

            Logger.Debug("Edit Company");

            var c = _view.GetSelected();

            // Editing needs a selected row with a saved Id; otherwise an error is shown and no
            // dialog opens.
            if (c == null ||  !c.Id.HasValue)
            {
                NotificationHandler.ShowError(_view, PayrollAdminBIZ.Properties.Resources.CompanyListControler_ButtonEdit_ClickAsync_Bitte_Firma_auswählen);
                return;
            }

            await ShowEditCompanyFormAsync(c.Id.Value);

        }

        private async void ButtonDelete_ClickAsync(object sender, EventArgs e)
        {
            Logger.Debug("Edit Company");

            var selectedCompany = _view.GetSelected();

            if (selectedCompany == null || !selectedCompany.Id.HasValue)
            {
                NotificationHandler.ShowError(_view, PayrollAdminBIZ.Properties.Resources.CompanyListControler_ButtonEdit_ClickAsync_Bitte_Firma_auswählen);
                return;
            }

            // The lambda captures the row read above, so the Id used for deletion does not depend
            // on the grid selection at the time the action runs.
            await new UIAsyncAction(_view, Resources.CompanyListController_ButtonDelete_ClickAsync_Wird_gelöscht)
                .BusinessAction(args => DeleteCompanyWithAllConnectedClients(selectedCompany.Id.Value))
                .ConfirmAction(PayrollAdminBIZ.Properties.Resources.CompanyListControler_ButtonDelete_ClickAsync_Sind_Sie_sicher__dass_Sie_ein_Unternehmen_und_alle_damit_verbundenen_Mandanten_löschen_möchten_)
                .ExecuteAsync();

            // The reload runs after ExecuteAsync returns, outside the UIAsyncAction.
            await RefreshDataAsync();
        }

        #endregion

        #region Data

        /// <summary>
        /// This method appends without clearing, so calling it twice without Clear would list every
        /// company twice. Only the adds are marshalled through UIThread, because the source is
        /// bound to the form.
        /// </summary>
        private async Task<bool> LoadDataAsync()
        {
            var allCompanies = await _companyService.GetAllAsync();
            _view.UIThread(() =>
            {

                foreach (var item in allCompanies.Select(company => new CompanyListViewModel(company)))
                {
                    _companiesDataSource.Add(item);
                }

            });

            return true;
        }

        /// <summary>
        /// The steps run in order: Clear, then load, then RefreshGridView, so the redraw shows the
        /// reloaded rows.
        /// </summary>
        private async Task<bool> RefreshDataAsync()
        {
            _companiesDataSource.Clear();
            var result = await LoadDataAsync();
            _view.RefreshGridView();

            return result;
        }

        #endregion


        #region Tasks

        /// <summary>
        /// The dialog blocks until it closes, and the list reloads only on OK. The method returns
        /// true in both cases.
        /// </summary>
        private async Task<bool> ShowNewCompanyFormAsync()
        {
            var form = new CompanyNewForm();
            if (form.ShowDialog(_view) == System.Windows.Forms.DialogResult.OK)
            {
                await RefreshDataAsync();
            }

            return true;
        }
        private async Task<bool> ShowEditCompanyFormAsync(int companyId)
        {
            var form = new CompanyEditForm(companyId);

            if (form.ShowDialog(_view) == System.Windows.Forms.DialogResult.OK)
            {
                await RefreshDataAsync();
            }

            return true;
        }

        /// <summary>
        /// Fetches every client linked to the company and deletes each one, then loads the company
        /// and deletes it. None of the Delete calls are awaited, and the method always returns true
        /// once they complete.
        /// </summary>
        private async Task<bool> DeleteCompanyWithAllConnectedClients(int companyId)
        {
            var connectedClients = await _clientService.GetByCompanyIdAsync(companyId);

            foreach (var connectedClient in connectedClients)
            {
                _clientService.Delete(connectedClient);
            }

            var companyToDelete = await _companyService.GetAsync(companyId);

            _companyService.Delete(companyToDelete);

            return true;

        }
        #endregion

        /// <summary>
        /// Removes exactly the handlers attached in the constructor, so the form no longer calls
        /// into this controller.
        /// </summary>
        public void Dispose()
        {
            _view.Load -= View_LoadAsync;

           
            _view.ButtonNew.ItemClick -= ButtonNew_ClickAsync;
            _view.ButtonEdit.ItemClick -= ButtonEdit_ClickAsync;
            _view.ButtonDelete.ItemClick -= ButtonDelete_ClickAsync;
            _view.ButtonRefresh.Click -= ButtonRefresh_ClickAsync;
        }
    }
}
