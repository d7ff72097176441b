/*
 * Edits a company's license and chooses which clients belong to it. LoadLicenses builds the grid
 * rows from the active clients of the default company plus those of the edited company, and marks
 * the latter as Selected. The grid controller reloads through it and re-checks the marked rows
 * after each load. Setting Model refreshes the grid and shows the license details in the HTML
 * control, and it also takes the raw license bytes that an upload may replace once TryReadLicense
 * has accepted them. On OK the company name and license are saved, then checked clients are moved
 * to this company and unchecked clients that were assigned to it are moved to the default company.
 */
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using PayrollAdminUI.ViewModels.Company;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons.API.Model;

namespace PayrollAdminUI.Forms.License
{
    public partial class LicenseEditForm : XtraForm
    {
        /// <summary>
        /// Set by TryReadLicense when the serial number check fails and cleared at the start of
        /// every read; while it is true, ValidateUI reports an error.
        /// </summary>
        bool _licenceAlreadyUsed = false;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        readonly ICompanyService _companyService = Bootstrapper.GetInstance<ICompanyService>();
        CompanyListViewModel _model;
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        /// <summary>
        /// The rows the grid shows, cleared and refilled on each LoadLicenses call. Their Selected
        /// flags hold the assignment as loaded, which StoreAssignements compares with the current
        /// check-box selection.
        /// </summary>
        readonly List<ClientSelectionListItemViewModel> _clientListDataSource = new List<ClientSelectionListItemViewModel>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly ILicenseManagerV2 _licenseManager = Bootstrapper.GetInstance<ILicenseManagerV2>();
        /// <summary>
        /// The license bytes that get saved. They come from Model.RawLicense or from an accepted
        /// upload, and they become null after an upload is rejected.
        /// </summary>
        byte[] _licenceRawData;
        private readonly GridWithMultiSelectionController<ClientSelectionListItemViewModel> _gridController;
        /// <summary>
        /// Servers keyed by Id, used to turn each client's DbServer into a display name.
        /// </summary>
        private Dictionary<int, IDbServer> _allServerList = new Dictionary<int, IDbServer>();
        /// <summary>
        /// The company flagged IsDefault; clients unchecked on save are moved to it.
        /// </summary>
        private PayrollAdminBIZ.API.Model.ICompany _defaultCompany;

        public LicenseEditForm()
        {
            InitializeComponent();
            // The field is unassigned until the whole fluent chain, including Initialize, has
            // returned, so callbacks fired during initialization find _gridController null and
            // return early.
            _gridController = (GridWithMultiSelectionController<ClientSelectionListItemViewModel>)new GridWithMultiSelectionController<ClientSelectionListItemViewModel>(
                    gridControlAssignedClients,
                    SessionManager.Current.UserAuthContext.User.Login)
                .SelectionChangedAction((list, args) =>
                {
                    gridViewAssignedClients.UpdateGroupSummary(); 
                    // The warning shows only when no client is checked, and the spin edit sums the
                    // checked rows; for example, checked clients with 12 and 30 active employees
                    // give 42.
                    labelControlWarn.Visible = list.Count <= 0;
                    spinEditTotActiveCount.Value = list.Sum(x => x.ActiveEmployeesCount);

                })
                .RefreshButton(simpleButtonRefresh)
                .CustomDrawGroupRow((item, args) =>
                {

                    if (_gridController == null)
                        return;
                    GridGroupRowInfo e;
                    if (!(args.Info is GridGroupRowInfo e1))
                        return;
                    e = e1;
                    // Group rows are per server, since the view groups by one column and sorts
                    // first on the server column. Only the checked rows of this row's server are
                    // summed, so unchecked clients add nothing to the group text.
                    int i = _gridController.GetSelectedItems().Where(x => x.ServerName == item.ServerName).Sum(x => x.ActiveEmployeesCount);

                    e.GroupText = string.Format(Resources.LicenseDefaultEditForm_LicenseDefaultEditForm__0___Total_aktive_Personen___1_, item.ServerName, i);
                })
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RowCountControl(gridRowCountControl1)
                .SearchControl(searchControl1)
                .DataSourceAction(LoadLicenses)
                .AfterLoadingDataAction(() =>
                {
                    if (_gridController == null)
                        return;
                    // This turns the Selected flags set by LoadLicenses into grid check-box
                    // selection, so clients already assigned appear checked after every load.
                    List<ClientSelectionListItemViewModel> toBeSelected = _gridController.GetData().Where(x => x.Selected).ToList();
                    _gridController.SetSelectedItems(toBeSelected);
                })
                .Initialize(true);



        }

        List<ClientSelectionListItemViewModel> LoadLicenses()
        {
       
            _clientListDataSource.Clear();
            var companies = _companyService.GetAll();
            // First throws if no company has IsDefault set, so a default company is required.
            _defaultCompany = companies.First(x=>x.IsDefault);

            var clients = new List<IClient>();
            var defaultClients = _clientService.GetByCompanyId(_defaultCompany.Id.Value).Where(x => x.Deactivated == false);
            clients.AddRange(defaultClients);
            
            // Only an edited company that already has an Id adds its own clients; otherwise the
            // list holds the default company's clients alone.
            if (Model?.Id != null)
            {
                var assignedClients = _clientService.GetByCompanyId(Model.Id.Value).Where(x=>x.Deactivated == false);
                clients.AddRange(assignedClients);
            }

            // Servers without an Id are left out. ToDictionary throws if two servers share an Id.
            _allServerList = _serverService.GetAll().Where(x => x.Id != null).ToDictionary(x => x.Id.Value);

            // Versions and counts are fetched once for the whole list; a client missing from
            // either result keeps the value it already had.
            var versions = _clientService.GetDatabaseVersions(clients);
            var activeEmployees = _clientService.GetEmplActiveCount(clients);

            foreach (var client in clients)
            {
                if (versions.TryGetValue(client, out var version))
                {
                    client.Version = version;
                }

                if (activeEmployees.TryGetValue(client, out var count))
                {
                    client.ActiveEmployeesCount = count;
                }
                // For an unknown DbServer the server stays null, so the row gets a null server
                // name.
                _allServerList.TryGetValue(client.DbServer, out var server);
                // A row starts Selected when its client belongs to the edited company.
                _clientListDataSource.Add(new ClientSelectionListItemViewModel(client, client.CompanyId == Model?.Id, server?.Name));

            }

            return _clientListDataSource;
        }

        public CompanyListViewModel Model
        {
            get => _model;
            // The setter calls ToUI at once, which refreshes the grid and overwrites
            // _licenceRawData with the new model's license.
            set
            {
                _model = value;
                ToUI();
            }
        }

        void ToUI()
        {
            _gridController.Refresh();
            textEditCompanyName.Text = Model?.Name;
            RenderHtmlContainer(Model);
            // This sums all rows, checked or not; the selection callback replaces it with the
            // checked sum once the selection changes.
            spinEditTotActiveCount.Value = _clientListDataSource.Sum(x => x.ActiveEmployeesCount);

        }


        /// <summary>
        /// With no model the template gets a "no license" heading and empty fields.
        /// </summary>
        private void RenderHtmlContainer(ViewModels.Company.CompanyListViewModel model)
        {
            if (model == null)
            {
                htmlContentControl1.DataContext = new
                {
                    hdLicenseInfo = Resources.LicenseEditForm_RenderHtmlContainer_Keine_Lizenz_vorhanden,
                    serienNr = string.Empty,
                    gueltigBis = string.Empty,
                    lizenzNehmerLabel = string.Empty,
                    lizenzNehmer = string.Empty,
                    hdLizenznehmer = string.Empty,
                    hdSerienNr = string.Empty,
                    hdGueltigBis = string.Empty,
                    hdAnzahlPersonen = string.Empty,
                };
            }
            else
            {
                htmlContentControl1.DataContext = new
                {
                    hdLicenseInfo = Resources.LicenseDefaultEditForm_ToUI_Lizenzdetails,
                    serienNr = Resources.LicenseDefaultEditForm_ToUI_Serien_Nr_,
                    gueltigBis = Resources.LicenseDefaultEditForm_ToUI_Gültig_bis,
                    lizenzNehmerLabel = Resources.LicenseDefaultEditForm_ToUI_Anzahl_lizenzierter_Personen,
                    lizenzNehmer = Resources.LicenseDefaultEditForm_ToUI_Lizenznehmer,
                    hdLizenznehmer = model?.LicensedTo,
                    hdSerienNr = model?.SerialNumber,
                    hdGueltigBis = $"{model?.LicenseValidUntil: dd.MM.yyyy}",
                    hdAnzahlPersonen = model?.LicensePersonNumber,
                };
            }
            // Switching the model discards any uploaded bytes in favour of the model's stored
            // license, or null.
            _licenceRawData = model?.RawLicense;
        }


        /// <summary>
        /// UIAsyncAction gets the save as its business action and ValidateUI as its validation
        /// step.
        /// </summary>
        private async void simpleButtonOk_Click(object sender, EventArgs e)
        {
            UIAsyncAction action = new UIAsyncAction(this, Resources.LicenseDefaultEditForm_simpleButtonOk_Click_Lizenz_wird_gespeichert);
            await action
                .BusinessAction(SaveEditsInCompanyAsync)
                .Validate(ValidateUI)
                .ExecuteAsync();
        }


        private async Task<bool> SaveEditsInCompanyAsync(UIAsyncActionArgs args)
        {
            Logger.Debug("Creating Company");
            // An existing company is reloaded by Id so its other data is kept; otherwise a new
            // company is created.
            var newCompany = Model?.Id != null ? await _companyService.GetAsync(Model.Id.Value, System.Threading.CancellationToken.None) : _companyService.New();
            newCompany.Name = textEditCompanyName.Text;
            newCompany.RawLicense = _licenceRawData;
            _companyService.Save(newCompany); // No async save to database

            // StoreAssignements reads company.Id.Value, so it runs after Save, which has to have
            // given a new company its Id.
            StoreAssignements(newCompany);

            DialogResult = DialogResult.OK;
            Close();
            return true;
        }


        private void StoreAssignements(PayrollAdminBIZ.API.Model.ICompany company)
        {
            Logger.Debug($"Synchronize assigned clients");


            var selectedItems = _gridController.GetSelectedItems();
            var allClients = _clientListDataSource.Where(x => x.Selected);
            // These are set differences between the assignment as loaded and the current check
            // state; for example, loaded {A, B} and checked {B, C} remove A and add C.
            var toBeRemoved = allClients.Except(selectedItems).Select(x => x.Client).ToList();
            Logger.Debug($"Assignements to delete: {string.Join(",",toBeRemoved)}");
            var toBeAdded = selectedItems.Except(allClients).Select(x => x.Client).ToList();
            Logger.Debug($"Assignements to insert: {string.Join(",", toBeAdded)}");

            // Each changed client is saved one by one, and the company itself was saved before any
            // of them.
            toBeAdded.ForEach(x =>
            {
                x.CompanyId = company.Id.Value;
                _clientService.Save(x);
            });
      
            toBeRemoved.ForEach(x => //. Aus der Lizenz entfernt (= alle nicht-ausgewählte Clients) werden in die Default-Lizenz verschoben
            {
                x.CompanyId = _defaultCompany.Id.Value;
                _clientService.Save(x);
            });

        }

     
       

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// All checks run, not just the first failing one, so every problem is reported at once;
        /// the result is wrapped in a completed task.
        /// </summary>
        Task<bool> ValidateUI(UIAsyncActionArgs args)
        {
            Logger.Debug("Validating");
            bool valid = true;

            if (string.IsNullOrWhiteSpace(textEditCompanyName.Text))
            {
                textEditCompanyName.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            if (_licenceRawData==null || _licenceRawData.Length==0)
            {
                NotificationHandler.ShowError(this, Resources.LicenseEditForm_ValidateUI_Keine_Lizenz_vorhanden);
                valid = false;
            }

            if (_licenceAlreadyUsed)
            {
                NotificationHandler.ShowError(this, Resources.LicenseDefaultEditForm_memoEdit1_EditValueChanged_Lizenz_wurde_bereits_verwendet);
                valid = false;
            }

            
            return Task.FromResult(valid);
        
        }

        /// <summary>
        /// A cancelled dialog leaves the current bytes as they were. A rejected file sets them to
        /// null, so ValidateUI reports a missing license.
        /// </summary>
        private void barButtonItemUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LicenseUploadDlg dlg = new LicenseUploadDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var rawdata = dlg.LicenseRawData;
                var isValid = TryReadLicense(rawdata);
                _licenceRawData = isValid ? rawdata : null;
            }
        }

        private bool TryReadLicense(byte[] rawdata)
        {
            _licenceAlreadyUsed = false;
            // The parsed model is checked for a serial number clash before the status is looked
            // at, and it is passed to the check whatever the status.
            var (licenseModel, checkLicenseResult) = _licenseManager.ReadLicense(rawdata);

            // The check is given the edited company's Id, or null for a new company.
            if (!_companyService.CheckSerialNumbers(licenseModel, Model?.Id))
            {
                _licenceAlreadyUsed = true;

                NotificationHandler.ShowError(this, Resources.LicenseDefaultEditForm_memoEdit1_EditValueChanged_Lizenz_wurde_bereits_verwendet);
                return false;
            }


            // Only NoError updates the shown details. An outdated license is kept but only raises
            // a warning, and the three failure states reject the file.
            switch (checkLicenseResult.Status)
            {
                case LicenseStatus.NoError:
                    RenderHtmlContainer(licenseModel);
                    return true;
                case LicenseStatus.NoLicense:
                case LicenseStatus.PublicKeyException:
                case LicenseStatus.SignatureVerificationFailed:
                    NotificationHandler.ShowError(this, checkLicenseResult.Error);
                    return false;
                case LicenseStatus.LicenseOutOfDate:
                    NotificationHandler.ShowWarning(this, checkLicenseResult.Error);
                    return true;
                default:
                    // Any status not listed here throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Shows a freshly read license; unlike the other overload it never touches
        /// _licenceRawData.
        /// </summary>
        private void RenderHtmlContainer(Payroll.LicenseService.LicenseModel model)
        {
            htmlContentControl1.DataContext = new
            {
                hdLicenseInfo = Resources.LicenseDefaultEditForm_ToUI_Lizenzdetails,
                serienNr = Resources.LicenseDefaultEditForm_ToUI_Serien_Nr_,
                gueltigBis = Resources.LicenseDefaultEditForm_ToUI_Gültig_bis,
                lizenzNehmerLabel = Resources.LicenseDefaultEditForm_ToUI_Anzahl_lizenzierter_Personen,
                lizenzNehmer = Resources.LicenseDefaultEditForm_ToUI_Lizenznehmer,
                hdLizenznehmer = model?.LizenzNehmer,
                hdSerienNr = model?.SerienNr,
                hdGueltigBis = $"{model?.GueltigBis: dd.MM.yyyy}",
                hdAnzahlPersonen = model?.AnzahlPersonen,
            };
        }

        private void LicenseEditForm_Load(object sender, EventArgs e)
        {
            // In the designer the session and services are not used, so ToUI is skipped.
            if (DesignMode)
                return;

            ToUI();
        }
    }
}
