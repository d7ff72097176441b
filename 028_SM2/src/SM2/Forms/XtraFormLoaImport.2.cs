/*
 * Loads salary items from a zip archive into a read-only grid and saves only the rows the user
 * selects. The Import button reads the chosen file through the zip service and binds the resulting
 * SalaryItem list to the grid. Each selection change re-enables or disables Save. Save maps the
 * selected rows back to their SalaryItem objects and hands them to the Lohnart object together
 * with the overwrite checkbox state. Both button handlers run inside a UIAction with NoWaitForm,
 * and any failure is rethrown as a ManagedException with a localized message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using Commons.Exceptions;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Properties;

namespace SM2.Forms
{
    public partial class XtraFormLoaImport : XtraForm
    {
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly ZipService<SalaryItemExportModel> _lohnartZipService = ZipServiceProvider.GetLohnartenZipService();

        private List<SalaryItem> _lohnartenToImport;
        private readonly MouseScrollController _mouseController;

        public XtraFormLoaImport()
        {
            InitializeComponent();
            // Save starts disabled, and only the selection handler turns it on, so the button
            // cannot be used before rows are loaded and selected.
            simpleButtonSave.Enabled = false;
            _mouseController = new MouseScrollController(this);
            new I18nGridViewDecorator(gridViewImportLoa).UseI18nBezeichnung();
        }

        private void gridViewImportLoa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This is re-evaluated on every selection change, so clearing the selection or
            // rebinding the grid disables Save again.
            simpleButtonSave.Enabled = gridViewImportLoa.SelectedRowsCount > 0;
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            UIAction action = new UIAction(FormUtils.MainForm, Resources.XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Lohnarten_speichern, new Action<UIActionArgs>(
                arg =>
                {
                    try
                    {
                        // Multi-select in RowSelect mode is configured in the designer, so this
                        // can return several view row handles.
                        int[] handles = gridViewImportLoa.GetSelectedRows();

                        List<SalaryItem> checkedLohnarten = new List<SalaryItem>(handles.Length);
                        // Each handle resolves to the row object of the bound List<SalaryItem>,
                        // which is what makes the cast hold.
                        checkedLohnarten.AddRange(handles.Select(handle => ((SalaryItem)gridViewImportLoa.GetRow(handle))));

                        // The checkbox state is passed as the second argument at save time, so the
                        // user can change it between import and save.
                        _lohnartDao.Save(checkedLohnarten,checkEditOverwrite.Checked);

                        NotificationHandler.ShowInfo(this, Resources.XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Die_Lohnarten_wurden_erfolgreich_importiert_);
                    }
                    catch (Exception ex)
                    {
                        // The original exception, including one from Save, is kept as the inner
                        // exception.
                        throw new ManagedException(Resources.XtraFormLoaImport_barButtonItemSpeichern_ItemClick_Fehler_beim_Schreiben_der_Lohnarten, ex);
                    }
                }));
            action.NoWaitForm().Execute();
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            UIAction action = new UIAction(FormUtils.MainForm, Resources.XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Importieren, new Action<UIActionArgs>(delegate ( UIActionArgs args )
            {
                try
                {
                    using ( OpenFileDialog importDialog = new OpenFileDialog() )
                    {
                        importDialog.Filter = Resources.XtraFormLoaImport_barButtonItemStart_ItemClick_Lohnarten_Archiv____zip____zip_All_files__________;
                        importDialog.FilterIndex = 1;
                        importDialog.RestoreDirectory = true;

                        // If the dialog is cancelled, the grid and the last loaded list stay
                        // unchanged.
                        if ( importDialog.ShowDialog() != DialogResult.OK )
                            return;

                        // If reading the archive throws, neither the list nor the grid is
                        // replaced, so the previous archive's rows remain shown.
                        SalaryItemExportModel lohnartenMaster = _lohnartZipService.ImportZip(importDialog.FileName);
                        _lohnartenToImport = lohnartenMaster.SalaryItems;

                        // BeginUpdate/EndUpdate suppress repaints while the data source is cleared
                        // and rebound.
                        gridControlImportLoa.BeginUpdate();
                        gridControlImportLoa.DataSource = null;
                        gridControlImportLoa.DataSource = _lohnartenToImport;
                        gridControlImportLoa.EndUpdate();
                    }
                }
                catch ( Exception ex )
                {
                    throw new ManagedException(Resources.XtraFormLoaImport_barButtonItemStart_ItemClick_Fehler_beim_Einlesen_des_Lohnartenarchives, ex);
                }
            }));
            action.NoWaitForm().Execute();
        }
    }
}
