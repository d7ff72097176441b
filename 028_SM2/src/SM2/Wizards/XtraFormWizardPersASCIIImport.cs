/*
 * Drives a five-page wizard. The file page allows Next only while the typed path exists. Moving
 * forward onto the grid page reads the file's lines, passes them to PersExImport.ImportFromFile,
 * and binds the result and the full PLZOrt list to the grid. The processing page passes the
 * checked rows to ToPersonalStamm. Only KeyPlzOrt cells whose postal code gives PLZOrt.AnzahlPLZ
 * above 1 can be edited, and they are painted yellow until the user closes an editor in that
 * column on that row; _listBearbeitet links HiddenEditor to RowCellStyle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Commons;
using CommonsUI;
using CommonsUI.Decorators;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWizard;

using SM2.BIZ;
using SM2.BIZ.ioc;
using Helper = Commons.Helper;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.Wizards
{
    public partial class XtraFormWizardPersASCIIImport : DevExpress.XtraEditors.XtraForm
    {
        private readonly PersExImport _persExImportDao = Bootstrapper.GetInstance<PersExImport>();
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        /// <summary>
        /// Keys of employees whose KeyPlzOrt editor has been closed at least once. RowCellStyle
        /// stops highlighting these rows. The list is never cleared, so it lasts for the lifetime
        /// of the form.
        /// </summary>
        private readonly List<Guid> _listBearbeitet;
        public XtraFormWizardPersASCIIImport()
        {
            _listBearbeitet = new List<Guid>();
            InitializeComponent();
            // Focus Buttons
            new FocusButtonWizardDecorator().Decorate(this.wizardControl1);
        }

        private void XtraFormWizardPersASCIIImport_Load(object sender, EventArgs e)
        {
            // Next stays disabled until EditValueChanged finds an existing file. The error label
            // starts hidden so it doesn't show before anything is typed.
            wizardPageDateiWahl.AllowNext = false;
            labelControlFehlerDatei.Visible = false;
            // New numbers are the default. Both check edits share RadioGroupIndex 4, so checking
            // one unchecks the other.
            checkEditMANeuNewNr.Checked = true;
        }

        private void buttonEditImportDatei_EditValueChanged(object sender, EventArgs e)
        {
            string fileImport = buttonEditImportDatei.Text;
            // Failure is assumed first, so the early return leaves Next disabled and the error
            // label visible. This runs on every text change, including the one made by the file
            // dialog.
            wizardPageDateiWahl.AllowNext = false;
            labelControlFehlerDatei.Visible = true;

            if (!File.Exists(fileImport))
            {
                return;
            }

            wizardPageDateiWahl.AllowNext = true;
            labelControlFehlerDatei.Visible = false;
        }

        private void buttonEditImportDatei_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                Filter =
                    Properties.Resources
                        .XtraFormWizardPersASCIIImport_buttonEditImportDatei_ButtonClick_Personal_Import_Datei____txt____txt_All_files__________,
                FilterIndex = 2,
                RestoreDirectory = true
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Setting Text raises EditValueChanged, which checks the chosen path and enables
                // Next.
                buttonEditImportDatei.Text = ofd.FileName;
            }
        }

        private void simpleButtonVerarbeiten_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                try
                {
                    // Turning off the button and both navigation directions keeps the import from
                    // being started twice or left while it runs.
                    this.wizardPageVerarbeitung.AllowNext = this.wizardPageVerarbeitung.AllowBack = this.simpleButtonVerarbeiten.Enabled = false;

                    List<sal_mitarbeiterExport> listMitarbeiter = GetSelectedMitarbeiter();
                    // The check edit chooses new or original numbers. The returned count picks the
                    // message: 1 gives the singular text, while 0 or 3 give the plural.
                    int countPersImportiert = _persExImportDao.ToPersonalStamm(listMitarbeiter, checkEditMANeuNewNr.Checked);
                    XtraMessageBox.Show(this,
                        countPersImportiert == 1
                            ? string.Format(
                                Properties.Resources
                                    .XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Person_importiert,
                                countPersImportiert)
                            : string.Format(
                                Properties.Resources
                                    .XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click__0__Personen_importiert,
                                countPersImportiert), @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this,
                        string.Format(
                            Properties.Resources
                                .XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click_Fehler_beim_Importieren__0_,
                            ex.Message));
                }
                finally
                {
                    // Only Next is restored, even after an error, so the button and Back stay
                    // disabled and the import cannot be run again from this page.
                    this.wizardPageVerarbeitung.AllowNext = true;
                }
            }
        }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Loads only when moving forward onto the grid page, so returning to it from a later
            // page keeps the loaded rows and the user's choices.
            if (e.Direction == Direction.Forward && e.Page == this.wizardPageGrid)
            {
                // Navigation is blocked while loading. Afterwards Next comes back only through
                // SelectionChanged, once a row is checked.
                this.wizardPageGrid.AllowNext = this.wizardPageGrid.AllowBack = false;
                using (new WaitCursor())
                {
                    string s = String.Empty;
                    try
                    {
                        string fileImport = buttonEditImportDatei.Text;
                        List<string> listStr = new List<string>();

                        if (!File.Exists(fileImport))
                        {
                            return;
                        }

                        using (StreamReader sr = File.OpenText(fileImport))
                        {
                            // Reading stops at the first empty or whitespace-only line as well as
                            // at end of file: lines "A", "", "B" yield only "A".
                            while ((s = sr.ReadLine()) != null
                                   && !String.IsNullOrWhiteSpace(s))
                            {
                                listStr.Add(s);
                            }
                        }

                        // BeginUpdate and EndUpdate group the data source change and the lookup
                        // source change into one refresh.
                        gridControlPersExport.BeginUpdate();
                        gridControlPersExport.DataSource = PersExImport.ImportFromFile(listStr);
                        // The lookup gets the full PLZOrt list; the Popup handler narrows it for
                        // each cell.
                        repositoryItemGridLookUpEditPLZOrt.DataSource = _plzOrtDao.Data();
                        gridControlPersExport.EndUpdate();
                    }
                    catch (Exception ex)
                    {
                        NotificationHandler.ShowError(this,
                  string.Format(
                            Properties.Resources
                                .XtraFormWizardPersASCIIImport_simpleButtonVerarbeiten_Click_Fehler_beim_Importieren__0_,
                            ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Fires whenever any editor closes. Only the KeyPlzOrt column marks the row as handled,
        /// whether or not the value changed, and the Contains check prevents duplicates.
        /// </summary>
        private void gridViewExpList_HiddenEditor(object sender, EventArgs e)
        {
            if (this.gridViewExpList.FocusedColumn != this.colPLZORTKey)
            {
                return;
            }

            object value = this.gridViewExpList.GetRowCellValue(this.gridViewExpList.FocusedRowHandle, this.colkey_mitarbeiter);
            if (value is Guid)
            {
                Guid key_mitarbeiter = (Guid)value;
                if (!_listBearbeitet.Contains(key_mitarbeiter))
                    _listBearbeitet.Add(key_mitarbeiter);
            }
        }

        /// <summary>
        /// Replaces the raw key in the KeyPlzOrt column with "plz-ort,kt (GDENr:gemeinde)". For
        /// example, plz "1234", ort "A", kt "B", GDENr 5 and gemeinde "C" give "1234-A,B (5:C)".
        /// Non-int values and keys unknown to PLZOrt.Data keep the default text.
        /// </summary>
        private void gridViewExpList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column != this.colPLZORTKey)
            {
                return;
            }

            int plzOrtNr;
            if (e.Value is int)
            {
                plzOrtNr = (int)e.Value;
            }
            else
            {
                return;
            }

            var plzortNew = PLZOrt.Data(plzOrtNr);
            if (plzortNew == null)
            {
                return;
            }
            e.DisplayText = string.Format("{0}-{1},{2} ({3}:{4})", plzortNew.plz.SecureTrim(), plzortNew.ort.SecureTrim(),
                plzortNew.kt.SecureTrim(),plzortNew.GDENr,plzortNew.gemeinde);
        }

        /// <summary>
        /// Paints a KeyPlzOrt cell yellow when its postal code gives AnzahlPLZ above 1 and the row
        /// hasn't been handled yet.
        /// </summary>
        private void gridViewExpList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column != this.colPLZORTKey)
            {
                return;
            }

            int plzOrtNr;
            if (e.CellValue is int)
            {
                plzOrtNr = (int)e.CellValue;
            }
            else
            {
                return;
            }

            var plzortNew = PLZOrt.Data(plzOrtNr);
            if (plzortNew == null || String.IsNullOrWhiteSpace(plzortNew.plz))
            {
                return;
            }
            object mitarbeiterId = this.gridViewExpList.GetRowCellValue(e.RowHandle, this.colkey_mitarbeiter);
            // Once a row is in _listBearbeitet it is never highlighted again, even if the chosen
            // entry's code is still shared.
            if(!this._listBearbeitet.Contains((Guid)mitarbeiterId))
                if (PLZOrt.AnzahlPLZ(plzortNew.plz.SecureTrim()) > 1)
                    e.Appearance.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Clears the previous filter first, so a popup opened on a cell without a valid key shows
        /// the whole list.
        /// </summary>
        private void repositoryItemGridLookUpEditPLZOrt_Popup(object sender, EventArgs e)
        {
            var gridLookUpEdit = sender as GridLookUpEdit;
            object value = gridLookUpEdit.EditValue;
            gridLookUpEdit.Properties.View.ActiveFilterString = String.Empty;
            int plzOrtNr;

            if(value is int)
            {
                plzOrtNr = (int) value;
            }
            else
            {
                return;
            }

            var plzOrt = PLZOrt.Data(plzOrtNr);
            if (plzOrt == null)
            {
                return;
            }
            // Limits the popup to entries whose trimmed plz equals the current entry's, so the
            // user picks only among places with that code.
            gridLookUpEdit.Properties.View.ActiveFilterString = "Trim([plz])=='" + plzOrt.plz.SecureTrim() + "'";
        }

        /// <summary>
        /// Decides editing only for the KeyPlzOrt column; other columns follow their AllowEdit
        /// settings.
        /// </summary>
        private void gridViewExpList_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.gridViewExpList.FocusedColumn != this.colPLZORTKey)
            {
                return;
            }

            // Editing is cancelled by default and allowed only when the current key resolves to an
            // entry whose code gives AnzahlPLZ above 1. Cells with a missing key or a blank plz
            // stay read-only.
            e.Cancel = true;
            int plzOrtNr;
            object value = this.gridViewExpList.GetRowCellValue(this.gridViewExpList.FocusedRowHandle, this.gridViewExpList.FocusedColumn);
            if(value is int)
            {
                plzOrtNr = (int) value;
            }
            else
            {
                return;
            }

            var plzortNew = PLZOrt.Data(plzOrtNr);
            if (plzortNew == null || String.IsNullOrWhiteSpace(plzortNew.plz))
            {
                return;
            }
            if (PLZOrt.AnzahlPLZ(plzortNew.plz.SecureTrim()) > 1)
            {
                e.Cancel = false;
            }
        }

        private void gridViewExpList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Next on the grid page follows whether at least one row is checked.
            this.wizardPageGrid.AllowNext = this.gridViewExpList.GetSelectedRows().Any();
        }

        /// <summary>
        /// Collects the checked rows in GetSelectedRows order and sets Check to true on each one.
        /// Rows that aren't sal_mitarbeiterExport are skipped, so an empty selection gives an empty
        /// list.
        /// </summary>
        private List<sal_mitarbeiterExport> GetSelectedMitarbeiter()
        {
            List<sal_mitarbeiterExport> selectedRows = new List<sal_mitarbeiterExport>();
            foreach (int row in this.gridViewExpList.GetSelectedRows())
            {
                var listRow = this.gridViewExpList.GetRow(row) as sal_mitarbeiterExport;
                if (listRow != null)
                {
                    listRow.Check = true;
                    selectedRows.Add(listRow);
                }
            }
            return selectedRows;
        }
    }
}
