/*
 * Runs a wizard that reads a text file chosen on the file page and shows the parsed entries in a
 * grid. Parsing runs through a VorerfassungImport instance, but only on a forward move into the
 * grid page. The file path is restored when the form loads and stored again before each read. The
 * header flag found while parsing is kept in a field and passed to Save, so the grid page must be
 * reached before the import button can save anything. Grid handlers colour faulty rows, format
 * date columns and tick or untick the check column in bulk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using SM2.BIZ;
using SM2.BIZ.ioc;

using Commons;
using SM2.Properties;

namespace SM2.Wizards
{
    public partial class XtraFormImportVorerfassung : XtraForm
    {
        /// <summary>
        /// Set when the grid page is entered and passed again to Save, so the first line is treated
        /// the same way in both calls.
        /// </summary>
        private bool _mitHeader;

        public XtraFormImportVorerfassung()
        {
            InitializeComponent();

            new FocusButtonWizardDecorator().Decorate(wizardControl1);
        }

        private void XtraFormImportVorerfassung_Load(object sender, EventArgs e)
        {
            // Both Next buttons start disabled. The file page unlocks only through
            // EditValueChanged, and the grid page only after a read.
            wizardPageGridRecords.AllowNext = wizardPageDateiWahl.AllowNext = false;
            progressBarControl2.Visible = progressBarControl1.Visible = false;
            // Restoring the path raises EditValueChanged, which enables Next at once if the
            // remembered file still exists.
            buttonEditImportDatei.Text = Helper.GetMachineSetting("VorerfImportDatei", "");
        }

        private void buttonEditImportDatei_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = Resources.XtraFormImportVorerfassung_buttonEditImportDatei_ButtonClick_Text_Datei____txt____txt_All_files__________;
            // FilterIndex is 1-based, so 2 selects the second filter pair.
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                buttonEditImportDatei.Text = openFileDialog.FileName;
            }
        }

        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // Each forward entry reloads the file and replaces the grid data, so earlier ticks are
            // lost.
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (e.Page == wizardPageGridRecords)
                {
                    try
                    {
                        // The path is stored before reading, so a file that fails to read is still
                        // remembered.
                        Helper.SaveMachineSetting("VorerfImportDatei", buttonEditImportDatei.Text);
                        string[] import_lines = System.IO.File.ReadAllLines(buttonEditImportDatei.Text);

                        VorerfassungImport iVorer = Bootstrapper.GetInstance<VorerfassungImport>();

                        progressBarControl1.Visible = true;
                        _mitHeader = import_lines.Length > 0 && import_lines[0].ToUpper().Contains("MITARBEITER");
                        bool success;
                        gridControl1.DataSource = iVorer.ReadData(import_lines, _mitHeader, v_ProgressChanged, out success);

                        simpleButtonImport.Enabled = true;
                        wizardPageGridRecords.AllowNext = !success;
                    }
                    catch (Exception ex)
                    {
                        // On failure the grid keeps its previous data source and both buttons keep
                        // their previous state.
                        NotificationHandler.ShowError(this, String.Format(Resources.XtraFormImportVorerfassung_wizardControl1_SelectedPageChanged_Fehler_beim_Import_der_Datei___0____1_, buttonEditImportDatei.Text, ex.Message));
                    }
                    finally
                    {
                        progressBarControl1.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Called back from ReadData on the UI thread. Update() repaints the bar immediately, since
        /// no messages are pumped during the read.
        /// </summary>
        void v_ProgressChanged(int max, int pos)
        {
            progressBarControl1.Properties.Maximum = max;
            progressBarControl1.Position = pos;
            progressBarControl1.Update();
        }

        private void buttonEditImportDatei_EditValueChanged(object sender, EventArgs e)
        {
            // Re-evaluated on every edit, whether typed or set from the dialog.
            wizardPageDateiWahl.AllowNext = File.Exists(buttonEditImportDatei.Text);
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            object o = view.GetRowCellValue(e.RowHandle, colerror_nr);
            // Only a boxed int counts, so null or other types keep the default style.
            if (o != null && o.GetType() == typeof(int) && Convert.ToInt32(o) != 0)
            {
                e.Appearance.BackColor = Color.Orange;
                e.Appearance.BackColor2 = Color.OrangeRed;
            }
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending check box edit, so the list saved includes the last click.
                gridViewVorImport.CloseEditor();
                int count = 0;

                VorerfassungImport iVorer = Bootstrapper.GetInstance<VorerfassungImport>();
                progressBarControl2.Visible = true;
                // Save receives the whole bound list, including rows hidden by the filter row. A
                // data source of another type makes the cast throw into the catch.
                count = iVorer.Save((List<VorerfassungImport.ImportStruct>)(gridControl1.DataSource), _mitHeader);

                XtraMessageBox.Show(string.Format(Resources.XtraFormImportVorerfassung_simpleButtonImport_Click__0__Vorerfassungen_erfolgreich_importiert, count), "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A second click can't save the same rows again until a new forward entry
                // re-enables the button.
                simpleButtonImport.Enabled = false;
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, String.Format(Resources.XtraFormImportVorerfassung_simpleButtonImport_Click_Fehler_beim_Übertragen_in_die_Vorerfassung_der_Datei___0_, ex.Message));
            }
            finally
            {
                progressBarControl2.Visible = false;
            }

        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null) return;
            if (e.Column == colgueltig_von
                || e.Column == colgueltig_bis
                || (e.Column == colvortragen_bis && e.Value.GetType() == typeof(DateTime)))
            {
                // DateTime.MinValue is shown as an empty cell. vortragen_bis is formatted only
                // when it holds a DateTime.
                e.DisplayText = Convert.ToDateTime(e.Value) != DateTime.MinValue ? Convert.ToDateTime(e.Value).ToShortDateString() : string.Empty;
            }
        }

        private void simpleButtonCheckAllStelle_Click(object sender, EventArgs e)
        {
            // Row handles 0..RowCount-1 are the rows that pass the auto filter, so filtered-out
            // rows keep their tick.
            for (int row = 0; row < gridViewVorImport.RowCount; row++)
            {
                gridViewVorImport.SetRowCellValue(row, colCheck, true);
            }
        }

        private void simpleButtonUnCheckAllStelle_Click(object sender, EventArgs e)
        {
            for (int row = 0; row < gridViewVorImport.RowCount; row++)
            {
                gridViewVorImport.SetRowCellValue(row, colCheck, false);
            }
        }

    }
}
