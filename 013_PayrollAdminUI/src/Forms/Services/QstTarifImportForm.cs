/*
 * Lets an administrator import a year's withholding-tax tariffs from a zip archive, review past
 * imports and delete one. The year combo is filled from past imports and controls whether import
 * is enabled, while the browse dialog fills the path box that the import reads. Import and delete
 * each run through a UIAction and then call LoadGrid. LoadGrid reloads the imports, resolves
 * creator and updater names, rebinds the grid and refills the year combo. _year holds the last
 * valid year parsed from the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Service;
using PayrollAdminUI.Model;
using PayrollAdminUI.Session;
using Payroll.QstTarifService.API.Model;
using Payroll.QstTarifService.API.Service;
using Payroll.QstTarifService.BIZ;

namespace PayrollAdminUI.Forms.Services
{
    public partial class QstTarifImportForm : XtraForm
    {
        /// <summary>
        /// Both services are fetched once per form and reused for every import, delete and reload.
        /// </summary>
        private readonly IQstTarifService _qstTarifService = QstTarifServiceProvider.GetService();
        private readonly IUserService _userService = ServiceProvider.GetUserService();
        /// <summary>
        /// Current grid rows, newest year first; FillComboYear reads its years from here, so
        /// LoadGrid must set it before calling it.
        /// </summary>
        private List<TarifImportModel> _datasource;
        private int _year;

        public QstTarifImportForm()
        {
            InitializeComponent();
            // Import stays off until a valid year is chosen, delete until a data row is focused.
            simpleButtonDel.Enabled = false;
            simpleButtonImport.Enabled = false;
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            new UIAction(this, Properties.Resources.QstTarifImportForm_simpleButtonImport_Click_QST_Tarife_importieren,
                args =>
                {
                    // The archive path comes from the text box and the year from _year; a false
                    // result comes back with messages in errors.
                    if (
                        !_qstTarifService.ImportQstTarife(textEditUrl.Text,
                            _year, (text, progress, maxCount) =>
                            {
                                // The service reports step text, current count and total, which go
                                // to the wait form's progress bar; for example, progress 3 with
                                // max 12 shows a quarter-full bar.
                                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetValue,
                                    progress);
                                SplashScreenManager.Default.SendCommand(
                                    WaitFormWithProgBar.WaitFormCommand.SetDescription, text);
                                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax,
                                    maxCount);
                            }, SessionManager.Current.UserAuthContext.User,
                            out var errors))
                    {
                        // All service errors are shown in one message, one per line.
                        NotificationHandler.ShowError(this,
                            string.Format(
                                Properties.Resources
                                    .QstTarifImportForm_simpleButtonImport_Click_Es_ist_ein_Fehler_aufgetretetn___0_,
                                string.Join(Environment.NewLine, errors)));
                    }
                }).WaitForm(typeof(WaitFormWithProgBar)).PostProcess(args => { LoadGrid(); }).Execute();
        }

        private void QstTarifImportForm_Load(object sender, EventArgs e)
        {
            // Keeps the designer from calling the services while it renders the form.
            if (DesignMode)
            {
                return;
            }

            LoadGrid();
        }

        private void FillComboYear()
        {
            comboBoxEditYear.Properties.Items.Clear();
            comboBoxEditYear.Properties.Items.AddRange(_datasource.Select(x => x.Year).ToList());
            // Preselects the first, that is the latest, year; with no imports EditValue becomes
            // null, and the year handler then disables import.
            comboBoxEditYear.EditValue = _datasource.FirstOrDefault()?.Year;
        }

        private void LoadGrid()
        {
            // Sorted by year descending so the combo lists the newest year first; the grid view
            // still applies its own ascending import-date sort.
            _datasource = _qstTarifService.GetLastUpdates()
                .OrderByDescending(x => x.Year).ToList()
                .ConvertAll(x => new TarifImportModel(x));

            _datasource.ForEach(x =>
            {
                // One user lookup per set id; a missing id leaves the column empty.
                var cUser = x.CreatedById.HasValue ? _userService.Get(x.CreatedById.Value) : null;
                var uUser = x.UpdatedById.HasValue ? _userService.Get(x.UpdatedById.Value) : null;

                // Shows the login followed by last and first name in parentheses, e.g. login abc,
                // Lastname B, Firstname C gives "abc (B C )".
                x.CreatedBy = cUser != null ? cUser.Login + " (" + cUser.Lastname + " " + cUser.Firstname + " )" : string.Empty;
                x.UpdatedBy = uUser != null ? uUser.Login + " (" + uUser.Lastname + " " + uUser.Firstname + " )" : string.Empty;
            });
            gridControlImport.BeginUpdate();
            // Clearing first makes the grid drop the old binding before the new list is attached;
            // BeginUpdate and EndUpdate stop it repainting in between.
            gridControlImport.DataSource = null;
            gridControlImport.DataSource = new BindingList<TarifImportModel>(_datasource);            
            gridControlImport.EndUpdate();

            FillComboYear();
        }

        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            // Read here for the year shown in the confirmation text.
            var selected = GetSelected();
            if (selected == null)
            {
                return;
            }

            // The row is read again when the action runs, so the delete applies to whatever row is
            // focused after confirmation; the grid is reloaded afterwards.
            new UIAction(this,
                    Properties.Resources.QstTarifImportForm_simpleButtonDel_Click_Löschen,
                    args => { DoDelete(GetSelected()); })
                .ConfirmAction(string.Format(
                    Properties.Resources
                        .QstTarifImportForm_simpleButtonDel_Click_Möchten_Sie_alle_QST_tarifen_für_das_Jahr__0__wirklich_löschen_,
                    selected.Year))
                .PostProcess(args => { LoadGrid(); }).Execute();
        }

        private void DoDelete(TarifImportModel toDelete)
        {
            // Covers focus having left every valid row by the time the action runs.
            if (toDelete == null)
            {
                return;
            }
            // Deletes by the import record's Id, not by year.
            _qstTarifService.Delete(toDelete.Id);
        }

        private void gridViewImport_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Ignores handles that are not data rows, such as the invalid handle of an empty grid.
            if (!gridViewImport.IsValidRowHandle(e.FocusedRowHandle))
            {
                return;
            }

            if (!(gridViewImport.GetRow(e.FocusedRowHandle) is TarifImportModel))
            {
                return;
            }

            simpleButtonDel.Enabled = true;
        }

        private TarifImportModel GetSelected()
        {
            if (!gridViewImport.IsValidRowHandle(gridViewImport.FocusedRowHandle))
            {
                return null;
            }

            return gridViewImport.GetRow(gridViewImport.FocusedRowHandle) is TarifImportModel selected ? selected : null;
        }

        private void comboBoxEditYear_EditValueChanged(object sender, EventArgs e)
        {
            comboBoxEditYear.ErrorText = null;
            // The combo holds past import years or typed text; ToString turns either into the
            // string parsed below.
            var year = comboBoxEditYear.EditValue != null ? comboBoxEditYear.EditValue.ToString() : string.Empty;


            if (year.IsNullOrEmpty())
            {
                comboBoxEditYear.ErrorText = Properties.Resources.QstTarifImportForm_comboBoxEditYear_Validating_Bitte_eine_Nummer_angeben;
                simpleButtonImport.Enabled = false;
                return;
            }


            // Accepts exactly four digits as a year: "2024" gives 2024, while "24" or "20x4" fail
            // and disable import.
            if (!DateTime.TryParseExact(year, "yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            {
                comboBoxEditYear.ErrorText = Properties.Resources.QstTarifImportForm_comboBoxEditYear_Validating_Bitte_eine_Nummer_angeben;
                simpleButtonImport.Enabled = false;
                return;
            }

            simpleButtonImport.Enabled = true;
            // _year only changes on a valid entry, and the import button is off whenever the last
            // entry was invalid, so a stale year is never imported.
            _year = date.Year;
        }

        private void comboBoxEditYear_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
        }

        private void simpleButtonBrowse_Click(object sender, EventArgs e)
        {
            // Only the chosen path is kept, in textEditUrl, where the import reads it.
            using (var dialog = new XtraOpenFileDialog())
            {
                // Only zip archives are offered, and the chosen file must exist.
                dialog.Filter = @"zip files(*.zip) | *.zip";
                dialog.RestoreDirectory = true;
                dialog.CheckFileExists = true;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textEditUrl.Text = dialog.FileName;
                }
            }
        }

        private void hyperlinkLabelControl1_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Opens the label's link through Helper.OpenUri.
            Helper.OpenUri(e.Link);
        }
    }
}
