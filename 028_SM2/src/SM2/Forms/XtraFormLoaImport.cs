/*
 * Loads wage types from a zip archive the user picks, shows them in a checkbox grid, and saves the
 * ticked rows through the Lohnart DAO. The Import handler fills _lohnartenToImport and binds it to
 * the grid. Selection changes then enable Save, and Save turns the selected row handles back into
 * SalaryItem objects. Both handlers run their work inside a UIAction and rethrow any failure as a
 * ManagedException with a localized message, so every error reaches the caller in one form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using Commons.Exceptions;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SalaryItem = SM2.BIZ.Model.SalaryItem;

namespace SM2.Forms
{
    public partial class XtraFormLoaImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// List read from the most recent archive and bound as the grid's DataSource; each
        /// successful import replaces it.
        /// </summary>
        private List<SalaryItem> _lohnartenToImport;

        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly ZipService<SalaryItemExportModel> _lohnartZipService = ZipServiceProvider.GetLohnartenZipService();
        private readonly MouseScrollController _mouseController;

        public XtraFormLoaImport()
        {
            InitializeComponent();

            // Starts disabled because nothing is selected yet; gridViewImportLoa_SelectionChanged
            // turns it on once a row is ticked.
            simpleButtonSave.Enabled = false;

            _mouseController = new MouseScrollController(this);

            new I18nGridViewDecorator(gridViewImportLoa).UseI18nBezeichnung();
        }

        private void gridViewImportLoa_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Save is usable only while at least one row is ticked, so Save never runs with an
            // empty selection from the UI.
            simpleButtonSave.Enabled = gridViewImportLoa.SelectedRowsCount > 0;
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm,
                         Properties.Resources.XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Lohnarten_speichern,
                         arg =>
                             {
                                 try
                                 {
                                     var row = gridViewImportLoa.GetSelectedRows();

                                     var list = new List<SalaryItem>(row.Length);
                                     // Group row handles have no SalaryItem behind them, so they
                                     // are skipped and the cast only sees data rows; the list
                                     // capacity is the selected count, an upper bound.
                                     list.AddRange(row.Where(handle => !gridViewImportLoa.IsGroupRow(handle)).Select(handle => (SalaryItem) gridViewImportLoa.GetRow(handle)));

                                     // The overwrite checkbox state is passed straight through;
                                     // how rows that already exist are treated is left to Save.
                                     _lohnartDao.Save(list, checkEditOverwrite.Checked);
                                    NotificationHandler.ShowInfo(this, Properties.Resources.XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Die_Lohnarten_wurden_erfolgreich_importiert_);
                                 }
                                 catch (Exception ex)
                                 {
                                     // Any failure, including one from the DAO, reaches the caller
                                     // as a ManagedException with the original as inner exception.
                                     throw new ManagedException(Properties.Resources.XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Fehler_beim_Schreiben_der_Lohnarten, ex);
                                 }
                             }).NoWaitForm().Execute();
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm,
                         Properties.Resources.XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Importieren,
                         args =>
                             {
                                 try
                                 {
                                     using (var dialog = new OpenFileDialog
                                                      {
                                                          Filter = Properties.Resources.XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Archiv____zip____zip_All_files__________,
                                                          FilterIndex = 1,
                                                          RestoreDirectory = true
                                                      })
                                     {
                                         // Cancelling the dialog leaves the grid and
                                         // _lohnartenToImport unchanged.
                                         if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                                         var importResult = _lohnartZipService.ImportZip(dialog.FileName);
                                         _lohnartenToImport = importResult.SalaryItems;
                                         // BeginUpdate/EndUpdate hold repaints while the source is
                                         // swapped; clearing to null first makes the grid drop the
                                         // old binding before the new list is attached.
                                         gridControlImportLoa.BeginUpdate(); 
                                         gridControlImportLoa.DataSource = null;
                                         gridControlImportLoa.DataSource = _lohnartenToImport;
                                         gridControlImportLoa.EndUpdate();
                                     }
                                 }
                                 catch (Exception ex)
                                 {
                                     // Errors from the file dialog or from reading the archive are
                                     // wrapped the same way as in Save.
                                     throw new ManagedException(Properties.Resources.XtraFormLoaImport_barButtonItemStart_ItemClick_Fehler_beim_Einlesen_des_Lohnartenarchives, ex);
                                 }
                             }).NoWaitForm().Execute();
        }
    }
}
