/*
 * Lets the user pick sal_lohnarten records from a filtered grid and export them to a zip file.
 * LoadData runs when the form loads and again when either checkbox changes. Each run rebuilds
 * _datasource, which the display-text handler reads back by list source row index. On export, the
 * checked rows are matched by Key_Lohnart to their Lohnausweis mapping and individual bases. The
 * zip service then receives them together with the version and the current time, written to the
 * file the user chose.
 */
using CommonsUI;
using CommonsUI.Decorators;
using CommonsUI.Controllers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Version = SM2.BIZ.Version;
using SM2.BIZ.Service;
using Commons;

namespace SM2.Forms
{
    public partial class XtraFormLoaExport : XtraForm
    {
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly Version _versionDao = Bootstrapper.GetInstance<Version>();
        private readonly LA_Loa _loaDao = Bootstrapper.GetInstance<BIZ.LA_Loa>();
        private readonly LohnartIndivBasen _basisLohnartenDao = Bootstrapper.GetInstance<BIZ.LohnartIndivBasen>();
        private readonly ZipService<SalaryItemExportModel> _lohnartZipService = ZipServiceProvider.GetLohnartenZipService();
        /// <summary>
        /// Filtered list bound to the grid. Each LoadData call replaces it, and the display-text
        /// handler looks rows up in it, so it has to stay the same list the grid is bound to.
        /// </summary>
        private List<sal_lohnarten> _datasource;

        /// <summary>
        /// Every record passes while checkEditStd is unchecked. Once it is checked, only records
        /// whose Standard flag is set pass.
        /// </summary>
        private readonly Func<sal_lohnarten, CheckEdit, bool> NurStandard = (lohnart, checkedit) => !checkedit.Checked || lohnart.Standard;
        private readonly MouseScrollController _mouseController;

        public XtraFormLoaExport()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Must run after InitializeComponent, because the grid view it decorates is created
            // there.
            new I18nGridViewDecorator(this.gridViewExportLoa).UseI18nBezeichnung();
        }

        private void XtraFormLoaExport_Load(object sender, EventArgs e) => LoadData();

        private void LoadData()
        {
            // The update block holds back grid repainting while the data source is swapped.
            gridControlExportLoa.BeginUpdate();
            
            // The first argument follows checkEditOnlyActive. Deleted records are then dropped and
            // the Standard filter is applied: with the box checked, a non-deleted record whose
            // Standard is false is left out.
            _datasource = _lohnartDao.Data(Convert.ToBoolean(checkEditOnlyActive.Checked), false)!
                .ToList()
                .Where(x => !x.deleted && NurStandard(x, checkEditStd))
                .ToList();
            
            gridControlExportLoa.DataSource = _datasource;

            gridControlExportLoa.EndUpdate();
        }

        private void checkEditOnlyActive_CheckedChanged(object sender, EventArgs e) => LoadData();

        /// <summary>
        /// Retourniert alle selektierten Daten als Liste
        /// </summary>
        /// <returns>Gibt die Liste der selektierten Daten zurück</returns>
        private List<sal_lohnarten> GetSelected()
        {
            // Handles come from the checkbox row selection, in the order the view returns them,
            // and each one is resolved to its bound record.
            int[] selectedRows = this.gridViewExportLoa.GetSelectedRows();
            List<sal_lohnarten> selected = new List<sal_lohnarten>(selectedRows.Length);
            selected.AddRange(selectedRows.Select((int handle) => (sal_lohnarten)this.gridViewExportLoa.GetRow(handle)).ToList<sal_lohnarten>());

            return selected;
        }

        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                // Both mapping tables are fetched once, before the per-row lookups and outside the
                // try, so a failure here is not reported through the error notification.
                var lohnausweisMappings = _loaDao.GetLohnausweisMappings();
                var basisLohnartenMappings = _basisLohnartenDao.BasenByLohnarten();
                var salaryItems = 
                    GetSelected().ConvertAll(x =>
                    {
                        // If a Key_Lohnart is missing from either table, that out variable keeps
                        // its default value and the SalaryItem is still built.
                        basisLohnartenMappings.TryGetValue(x.key.Key_Lohnart, out var indivbasen);
                        lohnausweisMappings.TryGetValue(x.key.Key_Lohnart, out var loa);
                        return new SalaryItem(x, loa, indivbasen);
                    });
                try
                {
                    using (var fileDialog = new XtraSaveFileDialog())
                    {
                        fileDialog.ShowHelp = true;
                        fileDialog.CreatePrompt = false;
                        fileDialog.OverwritePrompt = true;
                        fileDialog.Filter = Resources.XtraFormLoaExport_barButtonItemStart_ItemClick_Lohnart_Container____zip____zip_All_files__________;
                        fileDialog.FilterIndex = 1;
                        fileDialog.RestoreDirectory = true;
                        fileDialog.FileName = Resources.Common_Lohnarten;

                        // Cancelling the dialog exports nothing and leaves the form open. The form
                        // closes only after a successful export.
                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            var exportModel = new SalaryItemExportModel { Version = _versionDao.LohnartVersion.Value, Date = DateTime.Now, SalaryItems = salaryItems };
                            _lohnartZipService.ExportZip(exportModel, fileDialog.FileName);
                            XtraMessageBox.Show(Resources.XtraFormLoaExport_barButtonItemStart_ItemClick_Die_Lohnarten_wurden_erfolgreich_exportiert_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the dialog, the export or the success message is shown with
                    // its message text instead of propagating.
                    NotificationHandler.ShowError(this, String.Format(Resources.XtraFormLoaExport_barButtonItemStart_ItemClick_Fehler_beim_Erstellen_der_Lohnarten___0_, ex.Message));
                }
            }
        }

        private void gridViewExportLoa_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // If the lookup by source row index fails, the cell keeps the grid's default text.
            if (!_datasource.TryGetValue(e.ListSourceRowIndex, out var lohnart)) { return; }
            if (ReferenceEquals(e.Column, colloastatus)){
                // Status 1 and 2 each get their own caption. Any other value, including 0, is
                // shown as inactive.
                switch(lohnart.loastatus){
                    case 1:
                        e.DisplayText = Resources.AktivBeiAufruf;
                        break;
                    case 2:
                        e.DisplayText = Resources.ImmerAktiv;
                        break;
                    default:
                        e.DisplayText = Resources.Inaktiv; break;
                }
            }
            if (ReferenceEquals(e.Column, gridColumnStd))
            {

                // The unbound Std column shows yes or no from the Standard flag.
                e.DisplayText = lohnart.Standard ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
            }
        }

        /// <summary>
        /// Reloads so the Standard filter follows the new checkbox state.
        /// </summary>
        private void checkEditStd_CheckedChanged(object sender, EventArgs e) => LoadData();
    }
}
