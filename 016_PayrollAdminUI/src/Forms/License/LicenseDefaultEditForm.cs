/*
 * Edits a company's name and license in a dialog, and lists the company's active clients grouped
 * by database server. Setting Model runs ToUI, which reloads the grid through LoadLicenses, fills
 * the name box, renders the license details as HTML and totals the active employees. Uploading a
 * license runs it through TryReadLicense, which sets _licenceRawData and _licenceAlreadyUsed.
 * ValidateUI reads both when OK is pressed, and SaveEditsInCompanyAsync writes the name and raw
 * license back to the stored company.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons.API.Model;
using Commons.API.Service;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Payroll.LicenseService;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;
using PayrollAdminUI.ViewModels.Company;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;

namespace PayrollAdminUI.Forms.License
{
    public partial class LicenseDefaultEditForm : XtraForm
    {
        // ReSharper disable once InconsistentNaming
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Servers keyed by Id, rebuilt on each load; servers without an Id are left out, so their
        /// clients get a null server name.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, IDbServer> _allServerList;

        private CompanyListViewModel _model;

        private readonly SimpleGridController<ClientSelectionListItemViewModel> _gridController;

        /// <summary>
        /// Set by TryReadLicense when the serial number check fails and read by ValidateUI to block
        /// saving; reset at the start of every read.
        /// </summary>
        private bool _licenceAlreadyUsed = false;

        /// <summary>
        /// License bytes that a save will store: taken from the model, replaced by a valid upload,
        /// or set to null by an invalid one.
        /// </summary>
        private byte[] _licenceRawData;



        public LicenseDefaultEditForm()
        {
            InitializeComponent();

            // The fluent chain builds the controller before the field is assigned, so the
            // group-row callback must cope with a null _gridController.
            this._gridController = new SimpleGridController<ClientSelectionListItemViewModel>(this.gridControlAssignedClients,
                    SessionManager.Current.UserAuthContext.User.Login)
                .RefreshButton(this.simpleButtonRefresh)
                .CustomDrawGroupRow((item, args) =>
                {
                    // Skips drawing while the field is still unassigned.
                    if (this._gridController == null) return;
                    var info = args.Info as GridGroupRowInfo;
                    if (info == null) return;
                    // Group header totals count only selected rows of that server, e.g. selected
                    // counts 12 and 30 on one server show 42.
                    var total = this._gridController.GetData()
                        .Where(x => x.Selected && x.ServerName == item.ServerName)
                        .Sum(x => x.ActiveEmployeesCount);
                    info.GroupText = string.Format(Properties.Resources.LicenseDefaultEditForm_LicenseDefaultEditForm__0___Total_aktive_Personen___1_,
                        item.ServerName, total);
                })
                .CustomizeColumnsButton(this.simpleButtonCustomizeColums)
                .RowCountControl(this.gridRowCountControl1)
                .SearchControl(this.searchControl1)
                .DataSourceAction(this.LoadLicenses)
                .Initialize(false);
                
        }

        /// <summary>
        /// Refills and returns the same shared list instance rather than a new one, so anything
        /// holding _clientListDataSource sees the new rows.
        /// </summary>
        private System.Collections.Generic.List<ClientSelectionListItemViewModel> LoadLicenses()
        {
            this._clientListDataSource.Clear();
            // With no model or no Id the grid is shown empty and no service is called.
            if (this.Model?.Id == null)
            {
                return this._clientListDataSource;
            }

            this._allServerList = this._serverService.GetAll().Where(x => x.Id.HasValue)
                .ToDictionary(x => x.Id.Value);

            // Deactivated clients are dropped before versions and active counts are fetched, so
            // the lookups cover only the listed clients.
            var clientList = this._clientService.GetByCompanyId(this.Model.Id.Value).Where(x => !x.Deactivated).ToList();
            var versions = this._clientService.GetDatabaseVersions(clientList);
            var activeCounts = this._clientService.GetEmplActiveCount(clientList);

            foreach (var client in clientList)
            {
                // A client missing from the versions or counts lookup keeps whatever value it
                // already had.
                if (versions.TryGetValue(client, out var version))
                {
                    client.Version = version;
                }

                if (activeCounts.TryGetValue(client, out var activeCount))
                {
                    client.ActiveEmployeesCount = activeCount;
                }
                this._allServerList.TryGetValue(client.DbServer, out var server);

                // Only clients whose CompanyId equals the model's Id are marked selected, which is
                // what the group totals filter on.
                bool selected = (client.CompanyId == this.Model.Id.Value);
                this._clientListDataSource.Add(new ClientSelectionListItemViewModel(client, selected, server?.Name));
            }
            return this._clientListDataSource;
        }

        
        /// <summary>
        /// Each assignment, including null, redraws the whole form through ToUI.
        /// </summary>
        public CompanyListViewModel Model
        {
            get { return _model; }
            set
            {
                this._model = value;
                this.ToUI();
            }
        }

       
        private void ToUI()
        {
            // The grid refresh runs first so the total below sums the list just refilled.
            this._gridController.Refresh();
            textEditCompanyName.Text = this._model?.Name;
            RenderHtmlContainer(_model);
            // This total sums all rows, selected or not, unlike the per-server group totals.
            this.spinEditTotActiveCount.Value = this._clientListDataSource.Sum(x => x.ActiveEmployeesCount);
        }

        /// <summary>
        /// readonly the Informationencontainer via css and html!
        /// </summary>
        /// <param name="model"></param>
        private void RenderHtmlContainer(CompanyListViewModel model)
        {
            // A null model shows the no-license heading with blank labels and values.
            if (model == null)
            {

                this.htmlContentControl1.DataContext = new
                {
                     LizenzDetails_Head = Resources.LicenseEditForm_RenderHtmlContainer_Keine_Lizenz_vorhanden,
                     Serien_Nr_ = String.Empty,
                     licence_Date = String.Empty,
                     licence_cnt = String.Empty,
                     Lizenznehmer = String.Empty,
                     LicensedTo = String.Empty,
                     SerialNumber = String.Empty,
                     LicenseValidUntil = String.Empty,
                     LicensePersonNumber = String.Empty
                };
            }
            else
            {
                // The property names here must match those in the LicenseModel overload, since
                // both fill the same HTML template; the date format begins with a space, so the
                // text reads " dd.MM.yyyy".
                this.htmlContentControl1.DataContext = new
                {
                    LizenzDetails_Head = Resources.LicenseDefaultEditForm_ToUI_Lizenzdetails,
                    Serien_Nr_          = Resources.LicenseDefaultEditForm_ToUI_Serien_Nr_,
                    licence_Date        = Resources.LicenseDefaultEditForm_ToUI_Gültig_bis,
                    licence_cnt         = Resources.LicenseDefaultEditForm_ToUI_Anzahl_lizenzierter_Personen,
                    Lizenznehmer        = Resources.LicenseDefaultEditForm_ToUI_Lizenznehmer,

                    model?.LicensedTo,
                    model?.SerialNumber,
                    LicenseValidUntil = $"{model?.LicenseValidUntil: dd.MM.yyyy}",
                    LicensePersonNumber = model?.LicensePersonNumber
                };
            }

            // Loading a model also resets the bytes to be saved to that model's stored license, or
            // to null.
            _licenceRawData = model?.RawLicense;
        }



        /// <summary>
        /// The save message, the validation step and the save step are all handed to UIAsyncAction,
        /// which runs them.
        /// </summary>
        private async void simpleButtonOk_Click(object sender, EventArgs e)
        {
            await new UIAsyncAction(this, Resources.LicenseDefaultEditForm_simpleButtonOk_Click_Lizenz_wird_gespeichert)
                .BusinessAction(this.SaveEditsInCompanyAsync)
                .Validate(this.ValidateUI)
                .ExecuteAsync();
        }

        /// <summary>
        /// Loads a fresh copy of the company and overwrites only its name and raw license; it needs
        /// Model.Id to be set, or Value throws.
        /// </summary>
        private async Task<bool> SaveEditsInCompanyAsync(UIAsyncActionArgs args)
        {
            Logger.Debug("Saving Company");
            var company = await this._companyService.GetAsync(this.Model.Id.Value, default);

            company.Name = textEditCompanyName.Text;
            company.RawLicense = this._licenceRawData;
            this._companyService.Save(company);

            // The dialog closes with OK only after Save returns.
            this.DialogResult = DialogResult.OK;
            this.Close();
            return true;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// All checks run without returning early, so every problem is reported at once; the result
        /// is wrapped in an already finished task.
        /// </summary>
        private Task<bool> ValidateUI(UIAsyncActionArgs args)
        {
            Logger.Debug("Validating");
            bool valid = true;
            if (string.IsNullOrWhiteSpace(textEditCompanyName.Text))
            {
                textEditCompanyName.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }

            // An empty array counts as no license, same as null.
            if (this._licenceRawData == null || this._licenceRawData.Length == 0)
            {
                NotificationHandler.ShowError(this, Resources.LicenseEditForm_ValidateUI_Keine_Lizenz_vorhanden);
                valid = false;
            }

            if (this._licenceAlreadyUsed)
            {
                NotificationHandler.ShowError(this,
                    Resources.LicenseDefaultEditForm_memoEdit1_EditValueChanged_Lizenz_wurde_bereits_verwendet);
                valid = false;
            }
            
            return Task.FromResult(valid);
        }


        /// <summary>
        /// Shows a freshly read license; unlike the model overload it leaves _licenceRawData alone,
        /// as the caller sets it.
        /// </summary>
        private void RenderHtmlContainer(LicenseModel model)
        {
            this.htmlContentControl1.DataContext = new
            {
                LizenzDetails_Head  = Resources.LicenseDefaultEditForm_ToUI_Lizenzdetails,
                Serien_Nr_          = Resources.LicenseDefaultEditForm_ToUI_Serien_Nr_,
                licence_Date        = Resources.LicenseDefaultEditForm_ToUI_Gültig_bis,
                licence_cnt         = Resources.LicenseDefaultEditForm_ToUI_Anzahl_lizenzierter_Personen,
                Lizenznehmer        = Resources.LicenseDefaultEditForm_ToUI_Lizenznehmer,

                LicensedTo = model?.LizenzNehmer,
                SerialNumber = model?.SerienNr,
                LicenseValidUntil = $"{model?.GueltigBis: dd.MM.yyyy}",
                LicensePersonNumber = model?.AnzahlPersonen
            };
        }

        private void barButtonItemUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dlg = new Dialogs.LicenseUploadDlg();
            // Cancelling the upload dialog keeps the previous license bytes and flags.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var tmp = dlg.LicenseRawData;
                var isValid = this.TryReadLicense(tmp);
                // A rejected license clears the bytes, so ValidateUI then blocks saving until a
                // valid upload.
                this._licenceRawData = isValid ? tmp : null;
            }
        }

        /// <summary>
        /// Returns true when the license may be saved, rendering it only when its status is Valid.
        /// </summary>
        private bool TryReadLicense(byte[] rawdata)
        {
            this._licenceAlreadyUsed = false;
            // ReadLicense returns a pair: the parsed license and a result holding status and error
            // text.
            var response = this._licenseManager.ReadLicense(rawdata);
            var license = response.Item1;
            var result = response.Item2;
            // The serial number check runs before the status check, with the current company's Id
            // passed in, so an already used license is refused whatever its status.
            if (!this._companyService.CheckSerialNumbers(license, this.Model?.Id))
            {
                this._licenceAlreadyUsed = true;
                NotificationHandler.ShowError(this,
                    Resources.LicenseDefaultEditForm_memoEdit1_EditValueChanged_Lizenz_wurde_bereits_verwendet);
                return false;
            }
            switch (result.Status)
            {
                case LicenseStatus.Valid:
                    this.RenderHtmlContainer(license);
                    return true;
                case LicenseStatus.Expired:
                case LicenseStatus.Manipulated:
                case LicenseStatus.NotValidOS:
                    NotificationHandler.ShowError(this, result.Error);
                    return false;
                // A license about to expire is still accepted: the user sees a warning and true is
                // returned, but the HTML is not redrawn.
                case LicenseStatus.ExpiredSoon:
                    NotificationHandler.ShowWarning(this, result.Error);
                    return true;
                default:
                    // Any status not listed above raises an exception out of the upload click
                    // handler.
                    throw new ArgumentOutOfRangeException();
            }
        }

    }
}
