/*
 * Lets an administrator import withholding-tax rate tables for a chosen year from the address or
 * zip path in the text box, and delete a stored import. Load fills the source text from
 * configuration and calls LoadGrid. LoadGrid rebuilds _datasource from the service's last updates,
 * resolves creator and updater names, rebinds the grid and refills the year combo from the same
 * list. The year combo's change handler checks the year, stores it in _year and is the only code
 * that enables import; focusing a grid row is the only code that enables delete. Import and delete
 * both run through UIAction with LoadGrid as their post-process step.
 */
using Commons;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using Payroll.QstTarifService.API.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Model;
using PayrollAdminBIZ.API.Service;

namespace PayrollAdminUI.Forms.Stammdaten
{
    public partial class QstTarifImportForm : XtraForm
    {
        /// <summary>
        /// Services are resolved from Bootstrapper while the form is constructed, so they exist
        /// before Load runs.
        /// </summary>
        private readonly IQstTarifService _qstTarifService = Bootstrapper.GetInstance<IQstTarifService>();
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IConfigService _configService = Bootstrapper.GetInstance<IConfigService>();
        /// <summary>
        /// Null until the first LoadGrid; after it, ordered by Year descending, which FillComboYear
        /// relies on.
        /// </summary>
        private List<TarifImportModel> _datasource;
        /// <summary>
        /// Stays 0 until comboBoxEditYear_EditValueChanged parses a year; the import button is
        /// disabled whenever the last parse failed.
        /// </summary>
        private int _year;

        private const string _taxAtSourceUrlKey = "TaxAtSource_URL";



        public QstTarifImportForm()
        {
            InitializeComponent();
            // Import waits for a valid year, delete for a focused row.
            this.simpleButtonDel.Enabled = false;
           this.simpleButtonImport.Enabled = false;
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            new UIAction(this, Resources.QstTarifImportForm_simpleButtonImport_Click_QST_Tarife_importieren, args =>
            {
                List<string> errors;
                // The text box holds either the configured address or a zip path picked with
                // Browse, and both reach the service in the same parameter. The callback forwards
                // each progress report to the wait form: text as description, progress as current
                // value, maxCount as total. On a false result all error strings are joined with
                // line breaks into one message.
                if (!_qstTarifService.ImportQstTarife(this.textEditUrl.Text,_year, (text, progress, maxCount) =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetDescription, text);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetTotalCount, maxCount);
                }, SessionManager.Current.UserAuthContext.User, out errors))
                    NotificationHandler.ShowError(this, string.Format(Resources.QstTarifImportForm_simpleButtonImport_Click_Es_ist_ein_Fehler_aufgetretetn___0_, string.Join(Environment.NewLine, errors)));
            })
                .WaitForm(typeof(WaitFormWithProgBar))
                .PostProcess(args =>
                {
                    // Reloading shows the new import and refreshes the year list.
                    LoadGrid();
                })
                .Execute();
        }

        private void QstTarifImportForm_Load(object sender, EventArgs e)
        {
            
            // Keeps the designer from calling the services.
            if (DesignMode)
                return;
            this.textEditUrl.Text =_configService.GetValue(_taxAtSourceUrlKey);
            LoadGrid();
        }

        private void FillComboYear()
        {
            this.comboBoxEditYear.Properties.Items.Clear();
            // Years keep _datasource order, so the first item and the preselected value is the
            // newest imported year: imports for 2023 and 2024 preselect 2024. With no imports
            // EditValue becomes null, which the change handler rejects.
            this.comboBoxEditYear.Properties.Items.AddRange(_datasource.Select(x => x.Year).ToList());
            this.comboBoxEditYear.EditValue = _datasource.FirstOrDefault()?.Year;
        }

        private void LoadGrid()
        {
            // Each service record is wrapped in a TarifImportModel before creator and updater ids
            // are resolved to display text.
            _datasource = _qstTarifService.GetLastUpdates()
                .OrderByDescending(x => x.Year)
                .ToList().ConvertAll(x => new TarifImportModel(x));
            _datasource.ForEach(x =>
            {
                var createdBy = x.CreatedById.HasValue ? _userService.Get(x.CreatedById.Value) : null;
                var updatedBy = x.UpdatedById.HasValue ? _userService.Get(x.UpdatedById.Value) : null;
                // Gives "u1 (A B )" for login u1, last name A, first name B; a missing id or a
                // user the service does not return gives an empty string.
                x.CreatedBy = createdBy != null ? createdBy.Login + " (" + createdBy.Lastname + " " + createdBy.Firstname+" )" : string.Empty;
                x.UpdatedBy = updatedBy != null ? updatedBy.Login + " (" + updatedBy.Lastname + " " + updatedBy.Firstname+" )" : string.Empty;
            });
            
            // DataSource is cleared before a new BindingList is assigned so the grid rebinds; the
            // view's own ImportDate sort decides the order on screen.
            gridControlImport.BeginUpdate();
            gridControlImport.DataSource = null;
            gridControlImport.DataSource = new BindingList<TarifImportModel>(_datasource);
            gridControlImport.EndUpdate();
            // Must come after _datasource is assigned, since it reads that list.
            FillComboYear();
        }

        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            // Once a row has been focused the delete button is never disabled again, so the click
            // checks for a focused row itself; that row's Year goes into the confirmation text.
            var selected = GetSelected();
            if (selected == null)
                return;
            new UIAction(this, Resources.QstTarifImportForm_simpleButtonDel_Click_Löschen , args =>
            {
                // The row is read again here, and DoDelete ignores null.
                DoDelete(GetSelected());
            }).ConfirmAction(String.Format(Resources.QstTarifImportForm_simpleButtonDel_Click_Möchten_Sie_alle_QST_tarifen_für_das_Jahr__0__wirklich_löschen_,selected.Year))
                .PostProcess(args =>
                {
                    LoadGrid();
                })
                .Execute();
        }

        private void DoDelete(TarifImportModel toDelete)
        {
            if (toDelete == null)
                return;
            // Deletes by the import record's Id.
            _qstTarifService.Delete(toDelete.Id);
        }

        private void gridViewImport_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // An invalid handle, as in an empty grid, leaves the button unchanged.
            if (!this.gridViewImport.IsValidRowHandle(e.FocusedRowHandle))
                return;

            var selectedItem = this.gridViewImport.GetRow(e.FocusedRowHandle) as TarifImportModel;
            if (selectedItem == null)
                return;
            this.simpleButtonDel.Enabled = true;
        }

        private TarifImportModel GetSelected()
        {
            if (!this.gridViewImport.IsValidRowHandle(this.gridViewImport.FocusedRowHandle))
                return null;
           
            var selectedItem = this.gridViewImport.GetRow(this.gridViewImport.FocusedRowHandle) as TarifImportModel;
            if (selectedItem != null)
                return selectedItem;

            return null;
        }

        private void comboBoxEditYear_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so a valid value removes an earlier message.
            this.comboBoxEditYear.ErrorText = null;
            var value = this.comboBoxEditYear.EditValue != null ? this.comboBoxEditYear.EditValue.ToString() : string.Empty;
            if (value.IsNullOrEmpty())
            {
                this.comboBoxEditYear.ErrorText = Resources.QstTarifImportForm_comboBoxEditYear_Validating_Bitte_eine_Nummer_angeben;
                this.simpleButtonImport.Enabled = false;
                return;
            }

            DateTime result;
            // Exact "yyyy" parse with the invariant culture: "2024" gives 2024, while "abc" fails
            // and disables import.
            if (!DateTime.TryParseExact(value, "yyyy",System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                this.comboBoxEditYear.ErrorText = Resources.QstTarifImportForm_comboBoxEditYear_Validating_Bitte_eine_Nummer_angeben;
                this.simpleButtonImport.Enabled = false;
                return;
            }
            simpleButtonImport.Enabled = true;
            this._year = result.Year;
        }

        private void comboBoxEditYear_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var value = e.Value;
        }

        private void simpleButtonBrowse_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new XtraOpenFileDialog())
            {
                // Only existing zip files can be chosen; the dialog starts on the desktop and
                // RestoreDirectory resets the working directory afterwards.
                openFileDialog.Filter = "zip files(*.zip) | *.zip";
                openFileDialog.RestoreDirectory = true;
                openFileDialog.CheckFileExists = true;
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path replaces the configured address as the import source.
                    this.textEditUrl.Text = openFileDialog.FileName;
                }
            }
        }

        private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            Helper.OpenUri(e.Link);
        }
    }
}
