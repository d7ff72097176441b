/*
 * Runs a DevExpress wizard that prepares the payout records of the current payroll run, lets the
 * user pick which ones to pay, and writes ISO 20022 XML files for the picked ones. On the grid
 * page, payouts are prepared through the payout DAO, converted, saved and shown grouped by company
 * account priority. Each check-mark change is written back to the database as the markiert flag
 * and decides whether Next is enabled. On the files page, the marked ISO 20022 payouts are
 * reloaded and turned into one XML text per key, and each text is written into the chosen folder
 * before the run's status is updated. Three progress bars and a read-only log memo report the
 * work, and the `total` field carries the custom grid summary from one summary phase to the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.ISO20022;
using SM2.BIZ.ISO20022.IsoModel;
using SM2.BIZ.Model;
using SM2.UIModel;
using Commons;
using GridCheckMarksSelection = CommonsUI.GridCheckMarksSelection<SM2.UIModel.Auszahlung>;

namespace SM2.Wizards
{
    public class XtraFormZahlungsmanager : XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first, because the next lines use directoryBrowserCtrl. The
        /// converter gets the same payout DAO instance that the form itself uses.
        /// </summary>
        public XtraFormZahlungsmanager()
        {
            InitializeComponent();
            // The target folder for generated files starts at the path stored as pfad1 in the
            // options.
            directoryBrowserCtrl.InitialPath(_optionenDao.DataStru().pfad1);
            _zahlungConverter = new ZahlungConverter(_jahrauszahlungDao);
            new FocusButtonWizardDecorator().Decorate(wizardControl1);
        }

        /// <summary>
        /// Appends to the log memo, with a line break before the message when addCR is true, or on
        /// the same line when it is false. Refresh repaints at once, so the log stays current
        /// during long synchronous work on the UI thread.
        /// </summary>
        private void AddLog(string message, bool addCR = true)
        {
            var val = memoEditLog.Text;
            memoEditLog.Text = addCR ? val + Environment.NewLine + message : val + message;
            memoEditLog.Refresh();
        }

        private void XtraFormZahlungsmanager_Load(object sender, EventArgs e)
        {
            // The valuta and signature dates come from the current payroll run.
            dateEditValuta.DateTime = Lohnlauf.Data(Lohnlauf.AktuellerKey).valutadatum;
            var datum = Lohnlauf.Data(Lohnlauf.AktuellerKey).unterschriftsdatum;
            // A stored DateTime.MinValue is shown as an empty editor.
            // RunAuszahlungenVorbereitenUndZeigen then refuses to prepare until a signature date
            // is entered.
            dateEditUnterschrift.EditValue = datum == DateTime.MinValue ? (DateTime?) null : datum;

            gridView1.OptionsBehavior.ReadOnly = true;
            // Cash payouts get no check box. A group check box is hidden when the group's first
            // child row is a cash payout. Each selection callback saves the marks first and then
            // recomputes whether Next is allowed.
            _gridViewWrapper = new GridCheckMarksSelection(gridView1).HideCheckBox(IsBarAuszahlung).HideGroupCheckBox(groupRowHandle =>
                {
                    // An empty group keeps its check box.
                    if (gridView1.GetChildRowCount(groupRowHandle) <= 0) return false;
                    // Only the first child row decides for the whole group.
                    var row = gridView1.GetChildRowHandle(groupRowHandle, 0);
                    var auszahlung = gridView1.GetRow(row) as Auszahlung;
                    return IsBarAuszahlung(auszahlung);

                }).AfterSelectAll(()=>
                    {
                        MarkAndSave(true, _gridViewWrapper.GetObjects());
                        wizardPageGridMitarbeiter.AllowNext = !IsEmptyOrHasErrorsWithinSelection();
                    }).
                    AfterClearAll(()=>
                    {
                        MarkAndSave(false, _gridViewWrapper.GetObjects());
                        // After clearing, nothing is selected, so Next is disabled without
                        // checking the rows.
                        wizardPageGridMitarbeiter.AllowNext = false;
                    }).
                    AfterDeSelection((salJahr, rowHandle, selected) =>
                    {
                        MarkAndSave(selected, new List<Auszahlung> {salJahr});
                        wizardPageGridMitarbeiter.AllowNext = !IsEmptyOrHasErrorsWithinSelection();
                    });
        }

        /// <summary>
        /// For each non-cash payout, loads its database record by Id and sets markiert to 1 or 0 on
        /// both the view object and the record. All records are then saved in one Save call. Cash
        /// payouts are skipped, so their stored mark does not change. RefreshData lets the
        /// summaries and row styles pick up the new values.
        /// </summary>
        private void MarkAndSave(bool mark, List<Auszahlung> source)
        {
            var sal_jahrauszahlungs = new List<sal_jahrauszahlung>();
            foreach (var ja in source)
            {
                if (!IsBarAuszahlung(ja))
                {
                    var sal_jahrauszahlung = _jahrauszahlungDao.Load(ja.Id);
                    ja.Markiert = Convert.ToInt32(mark);
                    sal_jahrauszahlung.markiert = ja.Markiert;
                    sal_jahrauszahlungs.Add(sal_jahrauszahlung);
                }
            }
            _jahrauszahlungDao.Save(sal_jahrauszahlungs);
            gridView1.RefreshData();
        }

        private bool IsBarAuszahlung(Auszahlung auszahlung)
        {
           return KontoArt.Bar.Equals(auszahlung.AuszahlungsTyp);
        }

        /// <summary>
        /// With the "show paid" box unchecked, only payouts with Bezahlt == 0 remain. With it
        /// checked, the same list comes back unfiltered.
        /// </summary>
        private List<Auszahlung> FilterAuszahlungenView(List<Auszahlung> auszahlungen)
        {
            return checkEditShowBezahlte.Checked ? auszahlungen : auszahlungen.Where(a => a.Bezahlt == 0).ToList();
        }

        private List<sal_jahrauszahlung> GetAuszahlungenFromDB()
        {
            return _jahrauszahlungDao.GetAuszahlungen(Lohnlauf.AktuellerKey);
        }


        /// <summary>
        /// Wraps each record in an Auszahlung view object, filters it, binds the result to the grid
        /// and restores the check marks from the stored Markiert values.
        /// </summary>
        private  void FillGrid(List<sal_jahrauszahlung> auszahlungen)
        {
            using (var waitCursor = new WaitCursor())
            {
                   var filteredAuszahlungen = FilterAuszahlungenView(auszahlungen.ConvertAll(x=> new Auszahlung(x)));
                   gridControl1.DataSource = filteredAuszahlungen;
                   // Any open cell editor is closed before the selection is rewritten.
                   gridView1.CloseEditor();
                   UpdateSelection(filteredAuszahlungen);
            }
        }

        /// <summary>
        /// Maps list position i to the row handle at visible index i and checks or unchecks that
        /// row from Markiert. For example, Markiert 1 becomes true and 0 becomes false.
        /// </summary>
        private void UpdateSelection(IEnumerable<Auszahlung> filtered)
        {
            var pos = 0;
            foreach (var salJahr in filtered)
            {
                var rowHandle = gridView1.GetRowHandle(pos);
                _gridViewWrapper.SelectRow(rowHandle, Convert.ToBoolean(salJahr.Markiert));
                pos++;
            }
        }

        private void simpleButtonNeuAufbereiten_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when prepared payouts already exist. Answering No leaves
            // everything unchanged.
            if (_jahrauszahlungDao.HasAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey) && XtraMessageBox.Show(Properties.Resources.XtraFormZahlungsmanager_simpleButtonNeuAufbereiten_Click_, null, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            AuszahlungenVorbereitenUndZeigen(deleteExisting: true);
        }

        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            // Prepares again without deleting the payouts already stored for the run.
            AuszahlungenVorbereitenUndZeigen(deleteExisting: false);
        }

        /// <summary>
        /// Any exception from preparation is shown as an error with its message. The preparation
        /// progress bar is hidden again in every case.
        /// </summary>
        private void AuszahlungenVorbereitenUndZeigen(bool deleteExisting)
        {
            progressBarControlAufbereiten.Visible = true;
            using (var waitCursor = new WaitCursor())
            {
                try
                {
                    RunAuszahlungenVorbereitenUndZeigen(deleteExisting);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this, String.Format(Properties.Resources.XtraFormZahlungsmanager_AuszahlungenVorbereitenUndZeigen_Datensatz_Fehler_in_Berechnungen___0_, ex.Message));
                }
                finally
                {
                    progressBarControlAufbereiten.Visible = false;
                }  
            }
        }

        /// <summary>
        /// Works in six progress steps: optional delete, preparation with all active employees,
        /// conversion using both dates and the run key, save, grid fill, and select-all. Without a
        /// signature date it sets the editor's error text and returns before touching the database.
        /// </summary>
        private void RunAuszahlungenVorbereitenUndZeigen(bool deleteExisting)
        {
            LohnLaufStruct lohnlauf = Lohnlauf.GetAktuellerLohnlauf();
            // Clears an error left over from an earlier attempt.
            dateEditUnterschrift.ErrorText = null;
            if (dateEditUnterschrift.DateTime == DateTime.MinValue)
            {
                dateEditUnterschrift.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                return;
            }

            PerformAufbereitungStep(0, 6);
            //Existierende Auszahlungen löschen
            if (deleteExisting)
            {
                // Removes every stored payout of the run, so the preparation below starts from
                // nothing.
                _jahrauszahlungDao.DeleteAll(lohnlauf.key_Lohnlauf);
            }

            PerformAufbereitungStep(1, 6);
            // Auszahlungen vorbereiten
            var extendedPayments = _jahrauszahlungDao.ZahlungAufbereiten(lohnlauf, dateEditValuta.DateTime, dateEditUnterschrift.DateTime, _mitarbeiterDao.GetAllAkiveMitarbeiter());
            PerformAufbereitungStep(2, 6);

            var extendedPaymentsToDB = _zahlungConverter.Convert(extendedPayments, dateEditValuta.DateTime, dateEditUnterschrift.DateTime, lohnlauf.key_Lohnlauf);
            PerformAufbereitungStep(3, 6);

            _jahrauszahlungDao.Save(extendedPaymentsToDB);
            PerformAufbereitungStep(4, 6);


            FillGrid(extendedPaymentsToDB);
            PerformAufbereitungStep(5, 6);


            // Every selectable row starts checked. Whether Next is allowed is decided afterwards
            // from the rows' marks and errors.
            _gridViewWrapper.SelectAll();
            wizardPageGridMitarbeiter.AllowNext = !IsEmptyOrHasErrorsWithinSelection();
            PerformAufbereitungStep(6, 6);
        }

        /// <summary>
        /// Handler for the ISO processor's ProgressChanged event. It advances the task bar by one,
        /// and Update repaints it immediately. Its Maximum is the count returned by BuildModel.
        /// </summary>
        private void PerformTaskStep()
        {
			progressBarControlTask.Properties.Step = 1;
			progressBarControlTask.PerformStep();
            progressBarControlTask.Update();
        }

        /// <summary>
        /// Sets an absolute position. For example, (3, 6) shows the bar half full.
        /// </summary>
        private void PerformAufbereitungStep(int pos, int max)
        {
            progressBarControlAufbereiten.Properties.Maximum = max;
            progressBarControlAufbereiten.EditValue = pos;
            progressBarControlAufbereiten.Update();
        }

        /// <summary>
        /// Used for the three stages of file generation: start, files written, status updated.
        /// </summary>
        private void PerformOverallStep(int pos, int max)
        {
            progressBarControlOverall.Properties.Maximum = max;
            progressBarControlOverall.EditValue = pos;
            progressBarControlOverall.Update();
        }

        /// <summary>
        /// The DAOs are resolved from the Bootstrapper container when the form is created.
        /// </summary>
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<Jahrauszahlung>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly ZahlungConverter _zahlungConverter;
        /// <summary>
        /// Assigned in the Load handler, so it is null before Load runs.
        /// </summary>
        private GridCheckMarksSelection _gridViewWrapper;

        /// <summary>
        /// Entering the grid page reloads the saved payouts. Entering the files page checks the
        /// focused group.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page==wizardPageGridMitarbeiter)
            {
                HandleMitarbeiterPage();
                return;
            }

            if (e.Page == wizardPageDTA)
            {
                HandleFilesPage();
            }
        }

        

        /// <summary>
        /// Shows what is already stored for the run and does not prepare anything new.
        /// </summary>
        private void HandleMitarbeiterPage()
        {
            var jahrAuszahlungen = GetAuszahlungenFromDB();
            FillGrid(jahrAuszahlungen);
            wizardPageGridMitarbeiter.AllowNext = !IsEmptyOrHasErrorsWithinSelection();
        }

        /// <summary>
        /// Next stays disabled on this page until file generation has run. A focused handle of
        /// int.MinValue means no row is focused, so the generate button is disabled.
        /// </summary>
        private void HandleFilesPage()
        {
            wizardPageDTA.AllowNext = false;
            simpleButtonDTA.Enabled = true;

            bool nothingSelected = gridView1.FocusedRowHandle == int.MinValue;
            if (nothingSelected)
            {
                simpleButtonDTA.Enabled = false;
                return;
            }

            // wizardControl1_SelectedPageChanging has already moved focus to a group row, so this
            // reads that group's FirmaPrio value. -1 is treated as a payout without a company
            // account.
            int prio = Convert.ToInt32(gridView1.GetGroupRowValue(gridView1.FocusedRowHandle, colfirma_prioritaet));
            bool noAccountSelected = prio == -1;
            if (noAccountSelected)
            {
                // Warns and returns without changing the button caption.
                NotificationHandler.ShowWarning(this, String.Format(Properties.Resources.XtraFormZahlungsmanager_HandleFilesPage_Eine_oder_mehrere_Personen_haben_kein_Auszahlungskonto_der_Firma_zugewiesen__0_Bitte_die_Angeben_im_Auszahlungsregister_der_Person_korrigieren_, Environment.NewLine));
                return;
            }

            simpleButtonDTA.Text = Properties.Resources.XtraFormZahlungsmanager_Filesgenerieren;
        }

        /// <summary>
        /// Shows the progress bars, clears the log and writes a header with the folder and file
        /// prefix. It then writes the files for the marked ISO 20022 payouts and updates the run's
        /// status. The finally block enables Next whatever the outcome.
        /// </summary>
        private void simpleButtonDTA_Click(object sender, EventArgs e)
        {
            progressBarControlTask.Visible = true;
            progressBarControlTask.Refresh();
            progressBarControlOverall.Visible = true;
            progressBarControlOverall.Refresh();
            using (var waitCursor = new WaitCursor())
            {
                String path = directoryBrowserCtrl.GetPath();
                try
                {
                    memoEditLog.Text = null;
                    AddLog(@"***************************************************************",true);
                    AddLog(Properties.Resources.XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateien_werden_erzeugt__, true);
                    AddLog(String.Format(Properties.Resources.XtraFormZahlungsmanager_simpleButtonDTA_Click_Pfad___0_, path), true);
                    AddLog(String.Format(Properties.Resources.XtraFormZahlungsmanager_simpleButtonDTA_Click_Dateivorzeichen____0_, textDateiname.Text), true);
                    AddLog(@"***************************************************************", true);
                    AddLog("", true);
                    AddLog("", true);
                    PerformOverallStep(1,3);
                    // The grid's DataSource is the filtered list set by FillGrid. Only marked
                    // payouts of the ISO20022 account type are taken.
                    var markierteAuszahlungen = (gridView1.DataSource as List<Auszahlung>)?.Where(a => a.KontoArt == KontoArt.ISO20022 && a.Markiert == 1).ToList();
                    ProcessIsoAuszahlungen(path, markierteAuszahlungen);
                    PerformOverallStep(2,3);
                    // Runs only after every file has been processed without an exception.
                    _jahrauszahlungDao.UpdateStatus(Lohnlauf.AktuellerKey); 
                    PerformOverallStep(3,3);

                    
                    AddLog(@"***************************************************************", true);
                }
                catch (Exception ex)
                {
                    AddLog(String.Format(Properties.Resources.XtraFormZahlungsmanager_simpleButtonDTA_Click_, ex.Message), true);
                    // After a failure, the run's payouts are deleted and prepared again, and the
                    // grid is rebuilt.
                    RunAuszahlungenVorbereitenUndZeigen(true);
                }
                finally
                {
                    progressBarControlTask.Visible = false;
                    progressBarControlOverall.Visible = false;
                    wizardPageDTA.AllowNext = true; // sonst ist der Weiter Button disabled 
                }
            }
        }

        /// <summary>
        /// Reloads the database records by Id and builds the generator from the valuta date and the
        /// current run. BuildModel returns the count used as the task bar's maximum, Process does
        /// the work, and GetXmls yields the key-to-XML pairs.
        /// </summary>
        private void ProcessIsoAuszahlungen(string folderName, List<Auszahlung> markierteAuszahlungen)
        {
            AddLog(Properties.Resources.XtraFormZahlungsmanager_ISO20022Dateienwerdenaufbereitet, true);
            var jahrauszahlungList = _jahrauszahlungDao.Load(markierteAuszahlungen.Select(x => x.Id).ToList());
            Iso20022XmlProcessor isoGenerator = IsoXmlFactory.Build(null, dateEditValuta.DateTime, jahrauszahlungList, Lohnlauf.GetAktuellerLohnlauf());
            try
            {
                // The handler is removed again in finally, so it is not left attached to the
                // generator, even after an exception.
                isoGenerator.ProgressChanged += PerformTaskStep;
                int auszahlungenCount = isoGenerator.BuildModel();
                progressBarControlTask.Properties.Maximum = auszahlungenCount;
                isoGenerator.Process();

                var xmls = isoGenerator.GetXmls();
                string prefix = textDateiname.Text;
                // An underscore follows the prefix only when it is not blank.
                if (!String.IsNullOrWhiteSpace(prefix))
                {
                    prefix = prefix + "_";
                }

                foreach (KeyValuePair<string, string> xml in xmls)
                {
                    // With prefix "Lohn" and key "K1", the name is "Lohn_" plus the valuta date as
                    // yyyyMMdd plus "_K1.xml". A blank prefix drops the "Lohn_" part.
                    string fileName = String.Format("{0}{1:yyyyMMdd}_{2}.xml", prefix , dateEditValuta.DateTime, xml.Key);
                    AddLog(String.Format(Properties.Resources.XtraFormZahlungsmanager_ProcessIsoAuszahlungen_Konto__0__aufbereiten__, xml.Key), true);
                    // For a blank XML text, "no data" is logged on the account's line and no file
                    // is written.
                    if (String.IsNullOrWhiteSpace(xml.Value))
                    {
                        AddLog(Properties.Resources.XtraFormZahlungsmanager_ProcessIsoAuszahlungen_keine_Daten_vorhanden_, addCR: false);
                        continue;
                    }
                    // The parameterless UTF8Encoding writes no byte order mark.
                    WriteFile(folderName, fileName, xml.Value, new UTF8Encoding());
                }
            }
            finally
            {
                isoGenerator.ProgressChanged -= PerformTaskStep;    
            }
        }

        /// <summary>
        /// Returns the path chosen in the save dialog on OK, and otherwise the path it was given
        /// unchanged.
        /// </summary>
        private static String OpenSaveFileDialog(string filename, string filter)
        {
            using (var saveFileDialog1 = new XtraSaveFileDialog())
            {
                saveFileDialog1.Filter = filter;
                saveFileDialog1.FileName = filename;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    return saveFileDialog1.FileName;
                }

                return filename;
            }
        }

       
        /// <summary>
        /// Validates the combined path through Utils.ValidateFilePath. Any messages are shown in
        /// one dialog, and the file is skipped without a log entry.
        /// </summary>
        private void WriteFile(string folderName, string fileName, String content, Encoding encoding)
        {
            String fileNameWithPath = Path.Combine(folderName, fileName);
            String extension = Path.GetExtension(fileNameWithPath);
            var errStrings = Utils.ValidateFilePath(fileNameWithPath, true, true, false);
            if (errStrings.Count > 0)
            {
                XtraMessageBox.Show(String.Join("\n", errStrings), Properties.Resources.XtraFormZahlungsmanager_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (File.Exists(fileNameWithPath))
            {
                // When the user declines to overwrite, a save dialog offers another name. An
                // ".xml" extension gives the filter ".xml files(*.xml) | *.xml". Cancelling that
                // dialog keeps the original path, and the existing file is written over.
                if (XtraMessageBox.Show(String.Format(Properties.Resources.XtraFormZahlungsmanager_WriteFile_, fileNameWithPath), SM2.Properties.Resources.XtraFormZahlungsmanager_WriteFile_Überschreiben, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    fileNameWithPath = OpenSaveFileDialog(fileNameWithPath, String.Format("{0} files(*{0}) | *{0}", extension));
                }
            }
            
            
            File.WriteAllText(fileNameWithPath, content, encoding);
            AddLog(String.Format(Properties.Resources.XtraFormZahlungsmanager_WriteFile_Datei__0__erzeugt, fileNameWithPath), true);
        }


        /// <summary>
        /// Running sum carried between the Start, Calculate and Finalize calls of
        /// gridView1_CustomSummaryCalculate.
        /// </summary>
        private double total;

        
        /// <summary>
        /// Start resets the sum, Calculate adds Betrag for rows that are marked or cash, and
        /// Finalize publishes it. For example, rows marked 100, unmarked 50 and cash 20 give 120.
        /// With an empty data source it returns at once.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (((List<Auszahlung>)gridView.DataSource).Count == 0) return;

            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    total = 0;
                    break;
                case CustomSummaryProcess.Calculate:
                    var isMarkiert = Convert.ToBoolean(gridView1.GetRowCellValue(e.RowHandle, colmarkiert));
                    var isBar = IsBarAuszahlung(gridView1.GetRow(e.RowHandle) as Auszahlung);
                    if (isMarkiert || isBar)
                    {
                        // Betrag is converted with the invariant culture.
                        total = total + Convert.ToDouble(gridView.GetRowCellValue(e.RowHandle, colbetrag), CultureInfo.InvariantCulture);
                    }
                    break;
                case CustomSummaryProcess.Finalize:
                    e.TotalValue = total;
                    break;
            }
        }


        /// <summary>
        /// For groups on FirmaPrio, the caption is the company account type and account number plus
        /// the group total in the account's currency. The currency defaults to "CHF". A null
        /// FirmaPrio labels the group as cash. Exceptions are shown as an error notification.
        /// </summary>
        private void gridView1_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            try
            {
                var gridView = sender as GridView;
                var gri = e.Info as GridGroupRowInfo;
                // The group row itself has no cells to read, so the values come from a data row
                // inside this group.
                int handleForNonRowGroup = gridView.GetDataRowHandleByGroupRowHandle(e.RowHandle);

                if (gri.Column == colfirma_prioritaet)
                {
                    var text = string.Empty;
                    var waehrung = "CHF";
                    var rowKey_FirmaKonto = gridView.GetRowCellValue(handleForNonRowGroup, colfirma_prioritaet);
                    if (rowKey_FirmaKonto != null)
                    {
                        var konto = FirmaKonto.Konto(Convert.ToInt32(rowKey_FirmaKonto));
                        if (konto != null)
                        {
                            text = Utils.Description((KontoArt)konto.auszahlungstyp) + ", " + Convert.ToString(gridView.GetRowCellValue(handleForNonRowGroup, colfirma_kontonr)).SecureTrim();
                            waehrung = FirmaKonto.GetKontoWaehrung(konto);
                        }
                    }
                    else
                    {
                        text = Utils.Description(KontoArt.Bar);
                    }

                    var s = string.Empty;
                    // Only the first group summary value is used, formatted n2 in the current
                    // culture.
                    foreach (DictionaryEntry item in this.gridView1.GetGroupSummaryValues(e.RowHandle))
                    {
                        s = String.Format(", Total: {1} {0:n2}", item.Value, waehrung);
                        break;
                    }
                    gri.GroupText = text + " " + s;
                }
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, String.Format(Properties.Resources.XtraFormZahlungsmanager_gridView1_CustomDrawGroupRow_Fehler_beim_Erstellen_des_DTA_EZAG___0_, ex.Message));
            }
        }

        /// <summary>
        /// Returns true when the grid has no data rows, when nothing is selected, or when any
        /// marked row has non-blank Errors. The loop covers the data rows by visible index.
        /// </summary>
        private bool IsEmptyOrHasErrorsWithinSelection()
        {
           if (gridView1.DataRowCount == 0 || _gridViewWrapper.SelectedCount == 0)
            {
                return true;
            }

           for (var i = 0; i < gridView1.DataRowCount; i++)
           {
               var rowHandle = gridView1.GetRowHandle(i);
               var auszahlung = (Auszahlung) gridView1.GetRow(rowHandle);
               var hasErrors = !string.IsNullOrWhiteSpace(auszahlung.Errors);
               if (auszahlung.Markiert == 1 && hasErrors)
               {
                   return true;
               }
           }
           return false;
        }

        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Page == wizardPageDTA && e.Direction == Direction.Forward)
            {
                // When moving forward to the files page, focus moves from the data row to its
                // parent group row, which HandleFilesPage reads.
                gridView1.FocusedRowHandle = gridView1.GetParentRowHandle(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Null values keep their default text. Payment type and kind are shown as enum
        /// descriptions.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            object value = e.Value;
            if(value == null)
            {
                return;
            }
            if (e.Column.Equals(Errors)) { 
                string error = value as String;
                if (String.IsNullOrWhiteSpace(error))
                {
                    return;
                }
                // Errors are stored comma-separated and shown one per line, so "A,B" displays as
                // "A" above "B".
                var allErrors = error.Split(',').ToList();
                e.DisplayText = String.Join(Environment.NewLine, allErrors);
            } else if (e.Column.Equals(colauszahlungstyp))
            {
                e.DisplayText = Utils.Description((KontoArt)value);
            } else if (e.Column.Equals(colauszahlungsart))
            {
                e.DisplayText = Utils.Description((ZahlungsArt)value);
            }
        }


        /// <summary>
        /// Each group level takes the header appearance of the column grouped at that level.
        /// </summary>
        private void gridView1_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e)
        {
            GridColumn column = (sender as GridView).GroupedColumns[e.Level];
            if (column == null)
            {
                return;
            }
            e.LevelAppearance.Combine(column.AppearanceHeader);
        }

        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            wizardPageGridMitarbeiter.AllowNext = !IsEmptyOrHasErrorsWithinSelection();
        }

        /// <summary>
        /// Toggling the box reloads from the database, because the filter is applied only while
        /// filling the grid.
        /// </summary>
        private void checkEditShowBezahlte_CheckedChanged(object sender, EventArgs e)
        {
            var jahrAuszahlungen = GetAuszahlungenFromDB();
            FillGrid(jahrAuszahlungen);
            wizardPageGridMitarbeiter.AllowNext = !IsEmptyOrHasErrorsWithinSelection();
        }

        /// <summary>
        /// Paid rows are tinted green with alpha 80, and rows with errors red.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var auszahlung = gridView1.GetRow(e.RowHandle) as Auszahlung;
            if (Convert.ToBoolean(auszahlung?.Bezahlt))
            {
                e.Appearance.BackColor = Color.FromArgb(80, Color.Green);
                e.Appearance.Options.UseBackColor = true;
            }
                        
            // This check comes after the green one, so red wins when a row is both paid and
            // faulty.
            if (!string.IsNullOrWhiteSpace(auszahlung?.Errors))
            {
                e.Appearance.BackColor = Color.FromArgb(80, Color.Red);
                e.Appearance.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Returns a message when the text contains any character that is invalid in file names,
        /// and an empty string otherwise.
        /// </summary>
        private string ValidateFileName(string fileName)
        {
            // Test for invalid characters.
            if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {    
                return String.Format(Properties.Resources.XtraFormZahlungsmanager_ValidateFileName_Die_angegebene_Dateiname__0__enthält_ungültige_Zeichen, fileName);
            }
            return String.Empty;
        }

        private void textDateiname_Validating(object sender, CancelEventArgs e)
        {
            string error = ValidateFileName(textDateiname.Text);
            bool hasError = !String.IsNullOrWhiteSpace(error);
            textDateiname.ErrorText = hasError ? error : null;
            // Cancelling validation keeps focus in the prefix editor until the name is valid.
            e.Cancel = hasError;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private CompletionWizardPage completionWizardPage1;
        private WizardPage wizardPageGridMitarbeiter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNeuAufbereiten;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colmarkiert;
        private GridColumn colmitarbeiter_persnr;
        private GridColumn colmitarbeiter_name;
        private GridColumn colmitarbeiter_vorname;
        private GridColumn colauszahlungsart;
        private GridColumn colkontonr;
        private GridColumn colclearingnr;
        private GridColumn colauszahlungsprioritaet;
        private GridColumn colbetrag;
        private GridColumn colfirma_prioritaet;
        private WizardPage wizardPageDTA;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDTA;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlOverall;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private DateEdit dateEditUnterschrift;
        private DateEdit dateEditValuta;
        private GridColumn Errors;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CheckEdit checkEditShowBezahlte;
        private TextEdit textDateiname;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlTask;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlAufbereiten;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private MemoEdit memoEditLog;
        private GridColumn colfirma_kontonr;
        private GridColumn colauszahlungstyp;
        private GridColumn colkey_zahlung;
        private System.Windows.Forms.Label label2;
        private CommonsUI.UserControls.DirectoryBrowserControl1 directoryBrowserCtrl;

        /// <summary>
        /// The page order is welcome, grid, files, completion. GroupCount 1 together with the sort
        /// on colfirma_prioritaet groups the rows by FirmaPrio in ascending order. The grid, wizard
        /// and button events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFormZahlungsmanager));
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.wizardControl1 = new WizardControl();
            this.welcomeWizardPage1 = new WelcomeWizardPage();
            this.completionWizardPage1 = new CompletionWizardPage();
            this.wizardPageGridMitarbeiter = new WizardPage();
            this.checkEditShowBezahlte = new CheckEdit();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.dateEditUnterschrift = new DateEdit();
            this.dateEditValuta = new DateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Errors = new GridColumn();
            this.colfirma_prioritaet = new GridColumn();
            this.colmarkiert = new GridColumn();
            this.colmitarbeiter_persnr = new GridColumn();
            this.colmitarbeiter_name = new GridColumn();
            this.colmitarbeiter_vorname = new GridColumn();
            this.colauszahlungsart = new GridColumn();
            this.colkontonr = new GridColumn();
            this.colclearingnr = new GridColumn();
            this.colauszahlungsprioritaet = new GridColumn();
            this.colbetrag = new GridColumn();
            this.colfirma_kontonr = new GridColumn();
            this.colauszahlungstyp = new GridColumn();
            this.colkey_zahlung = new GridColumn();
            this.simpleButtonNeuAufbereiten = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControlAufbereiten = new DevExpress.XtraEditors.ProgressBarControl();
            this.wizardPageDTA = new WizardPage();
            this.label2 = new System.Windows.Forms.Label();
            this.directoryBrowserCtrl = new CommonsUI.UserControls.DirectoryBrowserControl1();
            this.memoEditLog = new MemoEdit();
            this.progressBarControlTask = new DevExpress.XtraEditors.ProgressBarControl();
            this.textDateiname = new TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBarControlOverall = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonDTA = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPageGridMitarbeiter.SuspendLayout();
            ((ISupportInitialize)(this.checkEditShowBezahlte.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditUnterschrift.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditUnterschrift.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditValuta.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditValuta.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.progressBarControlAufbereiten.Properties)).BeginInit();
            this.wizardPageDTA.SuspendLayout();
            ((ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((ISupportInitialize)(this.progressBarControlTask.Properties)).BeginInit();
            ((ISupportInitialize)(this.textDateiname.Properties)).BeginInit();
            ((ISupportInitialize)(this.progressBarControlOverall.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageGridMitarbeiter);
            this.wizardControl1.Controls.Add(this.wizardPageDTA);
            this.wizardControl1.ImageOptions.ImageWidth = 247;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageGridMitarbeiter,
            this.wizardPageDTA,
            this.completionWizardPage1});
            this.wizardControl1.WizardStyle = WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanged += new WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.SelectedPageChanging += new WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // wizardPageGridMitarbeiter
            // 
            resources.ApplyResources(this.wizardPageGridMitarbeiter, "wizardPageGridMitarbeiter");
            this.wizardPageGridMitarbeiter.Controls.Add(this.checkEditShowBezahlte);
            this.wizardPageGridMitarbeiter.Controls.Add(this.simpleButtonRefresh);
            this.wizardPageGridMitarbeiter.Controls.Add(this.labelControl3);
            this.wizardPageGridMitarbeiter.Controls.Add(this.labelControl2);
            this.wizardPageGridMitarbeiter.Controls.Add(this.dateEditUnterschrift);
            this.wizardPageGridMitarbeiter.Controls.Add(this.dateEditValuta);
            this.wizardPageGridMitarbeiter.Controls.Add(this.gridControl1);
            this.wizardPageGridMitarbeiter.Controls.Add(this.simpleButtonNeuAufbereiten);
            this.wizardPageGridMitarbeiter.Controls.Add(this.progressBarControlAufbereiten);
            this.wizardPageGridMitarbeiter.Name = "wizardPageGridMitarbeiter";
            // 
            // checkEditShowBezahlte
            // 
            resources.ApplyResources(this.checkEditShowBezahlte, "checkEditShowBezahlte");
            this.checkEditShowBezahlte.Name = "checkEditShowBezahlte";
            this.checkEditShowBezahlte.Properties.AutoWidth = true;
            this.checkEditShowBezahlte.Properties.Caption = resources.GetString("checkEditShowBezahlte.Properties.Caption");
            this.checkEditShowBezahlte.Properties.DisplayValueChecked = resources.GetString("checkEditShowBezahlte.Properties.DisplayValueChecked");
            this.checkEditShowBezahlte.Properties.DisplayValueGrayed = resources.GetString("checkEditShowBezahlte.Properties.DisplayValueGrayed");
            this.checkEditShowBezahlte.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowBezahlte.Properties.DisplayValueUnchecked");
            this.checkEditShowBezahlte.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditShowBezahlte.Properties.GlyphVerticalAlignment")));
            this.checkEditShowBezahlte.CheckedChanged += new EventHandler(this.checkEditShowBezahlte_CheckedChanged);
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.ImageKey = resources.GetString("simpleButtonRefresh.ImageOptions.ImageKey");
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.Click += new EventHandler(this.simpleButtonRefresh_Click);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dateEditUnterschrift
            // 
            resources.ApplyResources(this.dateEditUnterschrift, "dateEditUnterschrift");
            this.dateEditUnterschrift.Name = "dateEditUnterschrift";
            this.dateEditUnterschrift.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dateEditUnterschrift.Properties.Buttons"))))});
            this.dateEditUnterschrift.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateEditUnterschrift.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditUnterschrift.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditUnterschrift.Properties.NullValuePrompt = resources.GetString("dateEditUnterschrift.Properties.NullValuePrompt");
            // 
            // dateEditValuta
            // 
            resources.ApplyResources(this.dateEditValuta, "dateEditValuta");
            this.dateEditValuta.Name = "dateEditValuta";
            this.dateEditValuta.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dateEditValuta.Properties.Buttons"))))});
            this.dateEditValuta.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateEditValuta.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditValuta.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditValuta.Properties.NullValuePrompt = resources.GetString("dateEditValuta.Properties.NullValuePrompt");
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControl1.EmbeddedNavigator.AutoSize")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControl1.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControl1.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.ImeMode = ((ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.Margin = ((Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Appearance.FocusedCell.BackColor = Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = Color.White;
            this.gridView1.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = Color.White;
            this.gridView1.Appearance.GroupButton.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = Color.WhiteSmoke;
            this.gridView1.Appearance.GroupRow.Font = ((Font)(resources.GetObject("gridView1.Appearance.GroupRow.Font")));
            this.gridView1.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = Color.White;
            this.gridView1.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.ColumnPanelRowHeight = 47;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.Errors,
            this.colfirma_prioritaet,
            this.colmarkiert,
            this.colmitarbeiter_persnr,
            this.colmitarbeiter_name,
            this.colmitarbeiter_vorname,
            this.colauszahlungsart,
            this.colkontonr,
            this.colclearingnr,
            this.colauszahlungsprioritaet,
            this.colbetrag,
            this.colfirma_kontonr,
            this.colauszahlungstyp,
            this.colkey_zahlung});
            this.gridView1.DetailHeight = 512;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView1.GroupSummary"))), resources.GetString("gridView1.GroupSummary1"), ((GridColumn)(resources.GetObject("gridView1.GroupSummary2"))), resources.GetString("gridView1.GroupSummary3"))});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colfirma_prioritaet, ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(this.gridView1_CustomDrawGroupRow);
            this.gridView1.GroupLevelStyle += this.gridView1_GroupLevelStyle;
            this.gridView1.RowCellStyle += this.gridView1_RowCellStyle;
            this.gridView1.CustomSummaryCalculate += new CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.SelectionChanged += new SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            // 
            // Errors
            // 
            resources.ApplyResources(this.Errors, "Errors");
            this.Errors.FieldName = "Errors";
            this.Errors.ImageOptions.ImageKey = resources.GetString("Errors.ImageOptions.ImageKey");
            this.Errors.MinWidth = 26;
            this.Errors.Name = "Errors";
            this.Errors.OptionsColumn.AllowEdit = false;
            // 
            // colfirma_prioritaet
            // 
            resources.ApplyResources(this.colfirma_prioritaet, "colfirma_prioritaet");
            this.colfirma_prioritaet.FieldName = "FirmaPrio";
            this.colfirma_prioritaet.ImageOptions.ImageKey = resources.GetString("colfirma_prioritaet.ImageOptions.ImageKey");
            this.colfirma_prioritaet.MinWidth = 26;
            this.colfirma_prioritaet.Name = "colfirma_prioritaet";
            this.colfirma_prioritaet.OptionsColumn.AllowEdit = false;
            this.colfirma_prioritaet.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colmarkiert
            // 
            resources.ApplyResources(this.colmarkiert, "colmarkiert");
            this.colmarkiert.FieldName = "Markiert";
            this.colmarkiert.ImageOptions.ImageKey = resources.GetString("colmarkiert.ImageOptions.ImageKey");
            this.colmarkiert.MinWidth = 26;
            this.colmarkiert.Name = "colmarkiert";
            // 
            // colmitarbeiter_persnr
            // 
            resources.ApplyResources(this.colmitarbeiter_persnr, "colmitarbeiter_persnr");
            this.colmitarbeiter_persnr.FieldName = "PersNr";
            this.colmitarbeiter_persnr.ImageOptions.ImageKey = resources.GetString("colmitarbeiter_persnr.ImageOptions.ImageKey");
            this.colmitarbeiter_persnr.MinWidth = 26;
            this.colmitarbeiter_persnr.Name = "colmitarbeiter_persnr";
            this.colmitarbeiter_persnr.OptionsColumn.AllowEdit = false;
            // 
            // colmitarbeiter_name
            // 
            resources.ApplyResources(this.colmitarbeiter_name, "colmitarbeiter_name");
            this.colmitarbeiter_name.FieldName = "Name";
            this.colmitarbeiter_name.ImageOptions.ImageKey = resources.GetString("colmitarbeiter_name.ImageOptions.ImageKey");
            this.colmitarbeiter_name.MinWidth = 26;
            this.colmitarbeiter_name.Name = "colmitarbeiter_name";
            this.colmitarbeiter_name.OptionsColumn.AllowEdit = false;
            // 
            // colmitarbeiter_vorname
            // 
            resources.ApplyResources(this.colmitarbeiter_vorname, "colmitarbeiter_vorname");
            this.colmitarbeiter_vorname.FieldName = "Vorname";
            this.colmitarbeiter_vorname.ImageOptions.ImageKey = resources.GetString("colmitarbeiter_vorname.ImageOptions.ImageKey");
            this.colmitarbeiter_vorname.MinWidth = 26;
            this.colmitarbeiter_vorname.Name = "colmitarbeiter_vorname";
            this.colmitarbeiter_vorname.OptionsColumn.AllowEdit = false;
            // 
            // colauszahlungsart
            // 
            resources.ApplyResources(this.colauszahlungsart, "colauszahlungsart");
            this.colauszahlungsart.FieldName = "Auszahlungsart";
            this.colauszahlungsart.ImageOptions.ImageKey = resources.GetString("colauszahlungsart.ImageOptions.ImageKey");
            this.colauszahlungsart.MinWidth = 26;
            this.colauszahlungsart.Name = "colauszahlungsart";
            this.colauszahlungsart.OptionsColumn.AllowEdit = false;
            // 
            // colkontonr
            // 
            resources.ApplyResources(this.colkontonr, "colkontonr");
            this.colkontonr.FieldName = "KontoNr";
            this.colkontonr.ImageOptions.ImageKey = resources.GetString("colkontonr.ImageOptions.ImageKey");
            this.colkontonr.MinWidth = 26;
            this.colkontonr.Name = "colkontonr";
            this.colkontonr.OptionsColumn.AllowEdit = false;
            // 
            // colclearingnr
            // 
            resources.ApplyResources(this.colclearingnr, "colclearingnr");
            this.colclearingnr.FieldName = "Clearing";
            this.colclearingnr.ImageOptions.ImageKey = resources.GetString("colclearingnr.ImageOptions.ImageKey");
            this.colclearingnr.MinWidth = 26;
            this.colclearingnr.Name = "colclearingnr";
            this.colclearingnr.OptionsColumn.AllowEdit = false;
            // 
            // colauszahlungsprioritaet
            // 
            resources.ApplyResources(this.colauszahlungsprioritaet, "colauszahlungsprioritaet");
            this.colauszahlungsprioritaet.FieldName = "Priorität";
            this.colauszahlungsprioritaet.ImageOptions.ImageKey = resources.GetString("colauszahlungsprioritaet.ImageOptions.ImageKey");
            this.colauszahlungsprioritaet.MinWidth = 26;
            this.colauszahlungsprioritaet.Name = "colauszahlungsprioritaet";
            this.colauszahlungsprioritaet.OptionsColumn.AllowEdit = false;
            // 
            // colbetrag
            // 
            resources.ApplyResources(this.colbetrag, "colbetrag");
            this.colbetrag.DisplayFormat.FormatString = "n2";
            this.colbetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbetrag.FieldName = "Betrag";
            this.colbetrag.ImageOptions.ImageKey = resources.GetString("colbetrag.ImageOptions.ImageKey");
            this.colbetrag.MinWidth = 26;
            this.colbetrag.Name = "colbetrag";
            this.colbetrag.OptionsColumn.AllowEdit = false;
            this.colbetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colbetrag.Summary"))), resources.GetString("colbetrag.Summary1"), resources.GetString("colbetrag.Summary2"))});
            // 
            // colfirma_kontonr
            // 
            resources.ApplyResources(this.colfirma_kontonr, "colfirma_kontonr");
            this.colfirma_kontonr.FieldName = "FirmaKontoNr";
            this.colfirma_kontonr.ImageOptions.ImageKey = resources.GetString("colfirma_kontonr.ImageOptions.ImageKey");
            this.colfirma_kontonr.MinWidth = 26;
            this.colfirma_kontonr.Name = "colfirma_kontonr";
            // 
            // colauszahlungstyp
            // 
            resources.ApplyResources(this.colauszahlungstyp, "colauszahlungstyp");
            this.colauszahlungstyp.FieldName = "AuszahlungsTyp";
            this.colauszahlungstyp.ImageOptions.ImageKey = resources.GetString("colauszahlungstyp.ImageOptions.ImageKey");
            this.colauszahlungstyp.MinWidth = 26;
            this.colauszahlungstyp.Name = "colauszahlungstyp";
            // 
            // colkey_zahlung
            // 
            resources.ApplyResources(this.colkey_zahlung, "colkey_zahlung");
            this.colkey_zahlung.FieldName = "Id";
            this.colkey_zahlung.ImageOptions.ImageKey = resources.GetString("colkey_zahlung.ImageOptions.ImageKey");
            this.colkey_zahlung.MinWidth = 26;
            this.colkey_zahlung.Name = "colkey_zahlung";
            // 
            // simpleButtonNeuAufbereiten
            // 
            resources.ApplyResources(this.simpleButtonNeuAufbereiten, "simpleButtonNeuAufbereiten");
            this.simpleButtonNeuAufbereiten.ImageOptions.ImageKey = resources.GetString("simpleButtonNeuAufbereiten.ImageOptions.ImageKey");
            this.simpleButtonNeuAufbereiten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonNeuAufbereiten.ImageOptions.SvgImage")));
            this.simpleButtonNeuAufbereiten.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonNeuAufbereiten.Name = "simpleButtonNeuAufbereiten";
            this.simpleButtonNeuAufbereiten.Click += new EventHandler(this.simpleButtonNeuAufbereiten_Click);
            // 
            // progressBarControlAufbereiten
            // 
            resources.ApplyResources(this.progressBarControlAufbereiten, "progressBarControlAufbereiten");
            this.progressBarControlAufbereiten.Name = "progressBarControlAufbereiten";
            this.progressBarControlAufbereiten.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControlAufbereiten.Properties.AutoHeight")));
            this.progressBarControlAufbereiten.Properties.ShowTitle = true;
            this.progressBarControlAufbereiten.UseWaitCursor = true;
            // 
            // wizardPageDTA
            // 
            resources.ApplyResources(this.wizardPageDTA, "wizardPageDTA");
            this.wizardPageDTA.Controls.Add(this.label2);
            this.wizardPageDTA.Controls.Add(this.directoryBrowserCtrl);
            this.wizardPageDTA.Controls.Add(this.memoEditLog);
            this.wizardPageDTA.Controls.Add(this.progressBarControlTask);
            this.wizardPageDTA.Controls.Add(this.textDateiname);
            this.wizardPageDTA.Controls.Add(this.label1);
            this.wizardPageDTA.Controls.Add(this.progressBarControlOverall);
            this.wizardPageDTA.Controls.Add(this.simpleButtonDTA);
            this.wizardPageDTA.Name = "wizardPageDTA";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // directoryBrowserCtrl
            // 
            resources.ApplyResources(this.directoryBrowserCtrl, "directoryBrowserCtrl");
            this.directoryBrowserCtrl.ErrorText = "";
            this.directoryBrowserCtrl.Name = "directoryBrowserCtrl";
            this.directoryBrowserCtrl.Tag = "";
            // 
            // memoEditLog
            // 
            resources.ApplyResources(this.memoEditLog, "memoEditLog");
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.NullValuePrompt = resources.GetString("memoEditLog.Properties.NullValuePrompt");
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Properties.ScrollBars = ScrollBars.Both;
            // 
            // progressBarControlTask
            // 
            resources.ApplyResources(this.progressBarControlTask, "progressBarControlTask");
            this.progressBarControlTask.Name = "progressBarControlTask";
            this.progressBarControlTask.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControlTask.Properties.AutoHeight")));
            this.progressBarControlTask.Properties.ShowTitle = true;
            this.progressBarControlTask.Properties.Step = 1;
            this.progressBarControlTask.UseWaitCursor = true;
            // 
            // textDateiname
            // 
            resources.ApplyResources(this.textDateiname, "textDateiname");
            this.textDateiname.Name = "textDateiname";
            this.textDateiname.Properties.Mask.EditMask = resources.GetString("textDateiname.Properties.Mask.EditMask");
            this.textDateiname.Properties.NullValuePrompt = resources.GetString("textDateiname.Properties.NullValuePrompt");
            this.textDateiname.Validating += this.textDateiname_Validating;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // progressBarControlOverall
            // 
            resources.ApplyResources(this.progressBarControlOverall, "progressBarControlOverall");
            this.progressBarControlOverall.Name = "progressBarControlOverall";
            this.progressBarControlOverall.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControlOverall.Properties.AutoHeight")));
            this.progressBarControlOverall.Properties.ShowTitle = true;
            this.progressBarControlOverall.Properties.Step = 1;
            this.progressBarControlOverall.UseWaitCursor = true;
            // 
            // simpleButtonDTA
            // 
            resources.ApplyResources(this.simpleButtonDTA, "simpleButtonDTA");
            this.simpleButtonDTA.ImageOptions.ImageKey = resources.GetString("simpleButtonDTA.ImageOptions.ImageKey");
            this.simpleButtonDTA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDTA.ImageOptions.SvgImage")));
            this.simpleButtonDTA.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDTA.Name = "simpleButtonDTA";
            this.simpleButtonDTA.Click += new EventHandler(this.simpleButtonDTA_Click);
            // 
            // XtraFormZahlungsmanager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "XtraFormZahlungsmanager";
            this.Load += new EventHandler(this.XtraFormZahlungsmanager_Load);
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPageGridMitarbeiter.ResumeLayout(false);
            this.wizardPageGridMitarbeiter.PerformLayout();
            ((ISupportInitialize)(this.checkEditShowBezahlte.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditUnterschrift.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditUnterschrift.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditValuta.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditValuta.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.progressBarControlAufbereiten.Properties)).EndInit();
            this.wizardPageDTA.ResumeLayout(false);
            this.wizardPageDTA.PerformLayout();
            ((ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((ISupportInitialize)(this.progressBarControlTask.Properties)).EndInit();
            ((ISupportInitialize)(this.textDateiname.Properties)).EndInit();
            ((ISupportInitialize)(this.progressBarControlOverall.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
