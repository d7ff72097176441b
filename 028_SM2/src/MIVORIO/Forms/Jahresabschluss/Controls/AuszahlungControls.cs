/*
 * Lists the payout records prepared for a payroll run in a grid grouped by company account
 * priority, lets the user check which ones to pay, rebuild the set, export files and open the
 * export folder. ToUI binds the records already in the model, while InitAction builds them only
 * when the model has none, by deleting the run's stored payouts, preparing payments, converting
 * and saving them behind a progress wait form. Every checkbox change goes through MarkAndSave,
 * which writes the markiert flag straight to storage for non-cash rows. The export button stays
 * enabled only while something is selected and no marked row carries errors.
 */
using Commons;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Stepper;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.ISO20022;
using SM2.BIZ.ISO20022.IsoModel;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using SM2.UIModel.Jahresabschluss;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Forms.Jahresabschluss.Controls
{
    internal partial class AuszahlungControls : XtraUserControl, IStepperUserControl<JahresAbschlussModel>
    {
        /// <summary>
        /// Built in the constructor around the same DAO instance as _jahrauszahlungDao, so
        /// conversion and saving share one data access object.
        /// </summary>
        private readonly ZahlungConverter _zahlungConverter;
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<BIZ.Jahrauszahlung>();
        /// <summary>
        /// Filled by ToUI from _model.Lohnlauf; AuszahlungenVorbereiten and the export dialog read
        /// it, so ToUI must run before InitAction or either button.
        /// </summary>
        private LohnLaufStruct _lohnlauf;
        private JahresAbschlussModel _model;
        private readonly GridCheckMarksSelection<Auszahlung> _gridViewWrapper;
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        /// <summary>
        /// Stays null until an export dialog is confirmed, which keeps the folder button disabled;
        /// the constructor's check therefore always yields false.
        /// </summary>
        private string _directory;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Running sum shared between the calls of one summary pass: reset at Start, increased per
        /// row, handed out at Finalize.
        /// </summary>
        private double total;

        public AuszahlungControls()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _zahlungConverter = new ZahlungConverter(_jahrauszahlungDao);
            barButtonItemGenerateFiles.Enabled = false;
            barButtonItemFolder.Enabled = !string.IsNullOrEmpty(_directory);
            barButtonItemGenerateNew.Enabled = true;
            // Cash payouts (Barauszahlung) get no checkbox. A group's checkbox is hidden when its
            // first child row is a cash payout, since only that row is inspected.
            _gridViewWrapper = new GridCheckMarksSelection<Auszahlung>(gridViewAuszahlungen)
                .HideCheckBox(IsBarAuszahlung)
                .HideGroupCheckBox(groupRowHandle =>
                {
                    // An empty group keeps its checkbox, because no row exists to test.
                    if (gridViewAuszahlungen.GetChildRowCount(groupRowHandle) <= 0) return false;
                    int childRowHandle = gridViewAuszahlungen.GetChildRowHandle(groupRowHandle, 0);
                    Auszahlung firstAuszahlung = gridViewAuszahlungen.GetRow(childRowHandle) as Auszahlung;
                    return IsBarAuszahlung(firstAuszahlung);
                })
                .AfterSelectAll(() =>
                {
                    // Select all persists the mark for every object the wrapper holds, then
                    // recomputes the export button from the new marks.
                    MarkAndSave(true, _gridViewWrapper.GetObjects());
                    barButtonItemGenerateFiles.Enabled = !IsEmptyOrHasErrorsWithinSelection();
                })
                .AfterClearAll(() =>
                {
                    MarkAndSave(false, _gridViewWrapper.GetObjects());
                    // Nothing is selected after clearing, so the export button is disabled
                    // directly without scanning rows.
                    barButtonItemGenerateFiles.Enabled = false;
                })
                .AfterDeSelection((salJahr, rowHandle, selected) =>
                {
                    // A single toggle saves only the affected row.
                    MarkAndSave(selected, new List<Auszahlung> { salJahr });
                    barButtonItemGenerateFiles.Enabled = !IsEmptyOrHasErrorsWithinSelection();
                });
            // The grid stays read-only with no new-item row, so Markiert changes only through the
            // checkbox wrapper and MarkAndSave.
            gridViewAuszahlungen.OptionsBehavior.Editable = false;
            gridViewAuszahlungen.OptionsBehavior.ReadOnly = true;
            gridViewAuszahlungen.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        #region Interfaceimplementierung

        public UserControl Content => this;

        public IStepperItem<JahresAbschlussModel> StepperItem { get; set; }

        /// <summary>
        /// With no payouts in the model the grid is emptied and the buttons keep their current
        /// state; otherwise the rows are bound and then all checked.
        /// </summary>
        public void ToUI(JahresAbschlussModel model)
        {
            _model = model;
            _lohnlauf = new LohnLaufStruct();
            // Runs before the empty check, so _model.Lohnlauf is read even when there is nothing
            // to show.
            _lohnlaufDao.MdoToModel(_model.Lohnlauf, _lohnlauf);
            if (_model?.AuszahlungsModel == null ||
                 _model.AuszahlungsModel.Auszahlungen.IsNullOrEmpty())
            {
                gridControlAuszahlungen.DataSource = null;
                return;
            }

            FillGrid(_model?.AuszahlungsModel.Auszahlungen);
            _gridViewWrapper.SelectAll();
            barButtonItemGenerateFiles.Enabled = !IsEmptyOrHasErrorsWithinSelection();
            barButtonItemFolder.Enabled = !string.IsNullOrEmpty(_directory);
        }

        /// <summary>
        /// Nothing is written back here because MarkAndSave stores each checkbox change as it
        /// happens.
        /// </summary>
        public void FromUI(JahresAbschlussModel data)
        {
            // nothing
        }

        public bool ValidateUI() => true;

        /// <summary>
        /// Sets all four buttons to the same value regardless of selection or _directory; the next
        /// selection change recomputes the export button.
        /// </summary>
        public void Unlock(bool unlock)
        {
            barButtonItemGenerateNew.Enabled = unlock;
            barButtonItemGenerateFiles.Enabled = unlock;
            barButtonItemDelete.Enabled = unlock;
            barButtonItemFolder.Enabled = unlock;
        }

        /// <summary>
        /// Returns early when records already exist, so prepared payouts are not deleted and
        /// rebuilt on re-entry. The dates come from the payroll run, not from AuszahlungsModel.
        /// </summary>
        public void InitAction()
        {
            if (_model.AuszahlungsModel.Auszahlungen.IsNotNullOrEmpty())
            {
                return;
            }

            _model.AuszahlungsModel.Auszahlungen = CreateAuszahlungen(_model.Lohnlauf.valutadatum,
                _model.Lohnlauf.unterschriftsdatum);
            FillGrid(_model?.AuszahlungsModel.Auszahlungen);
            _gridViewWrapper.SelectAll();
            barButtonItemGenerateFiles.Enabled = !IsEmptyOrHasErrorsWithinSelection();
            barButtonItemFolder.Enabled = !string.IsNullOrEmpty(_directory);
        }

        #endregion


        private void AuszahlungControls_Load(object sender, EventArgs e)
        {
            barButtonItemGenerateFiles.Enabled = !IsEmptyOrHasErrorsWithinSelection();
        }

        /// <summary>
        /// True for an empty grid or an empty selection; otherwise true only when a row with
        /// Markiert 1 has non-blank Errors. Example: three rows, one marked with Errors "X" → true
        /// and export blocked; an unmarked row with errors does not block.
        /// </summary>
        private bool IsEmptyOrHasErrorsWithinSelection()
        {
            if (gridViewAuszahlungen.DataRowCount == 0 || _gridViewWrapper.SelectedCount == 0)
            {
                return true;
            }

            for (int visibleIndex = 0; visibleIndex < gridViewAuszahlungen.DataRowCount; visibleIndex++)
            {
                // DataRowCount counts data rows only, so group rows are skipped; GetRowHandle maps
                // the visible index to the row handle.
                int listSourceRowIndex = gridViewAuszahlungen.GetRowHandle(visibleIndex);
                Auszahlung currentAuszahlung = (Auszahlung)gridViewAuszahlungen.GetRow(listSourceRowIndex);
                bool hasErrors = !string.IsNullOrWhiteSpace(currentAuszahlung.Errors);

                if (currentAuszahlung.Markiert == 1 && hasErrors)
                {
                    return true; // Mindestens eine markierte Auszahlung hat Fehler
                }
            }

            return false;
        }

        /// <summary>
        /// Empty or null input does nothing. Cash rows are skipped. Each other row is reloaded by
        /// Id, the flag (1 or 0) is set on both the grid row and the stored record, and the batch
        /// is saved together.
        /// </summary>
        private void MarkAndSave(bool mark, List<Auszahlung> source)
        {
            if (source.IsNullOrEmpty())
            {
                return;
            }

            List<sal_jahrauszahlung> auszahlungen = new List<sal_jahrauszahlung>();
            foreach (Auszahlung auszahlung in source)
            {
                if (!IsBarAuszahlung(auszahlung))
                {
                    sal_jahrauszahlung auszahlungMitarb = _jahrauszahlungDao.Load(auszahlung.Id);
                    auszahlung.Markiert = Convert.ToInt32(mark);
                    auszahlungMitarb.markiert = auszahlung.Markiert;
                    auszahlungen.Add(auszahlungMitarb);
                }
            }

            _jahrauszahlungDao.Save(auszahlungen);
            // Refreshing makes row styles and the marked-only group totals recalculate.
            gridViewAuszahlungen.RefreshData();
            _model.AuszahlungsModel.Auszahlungen = auszahlungen;
        }

        /// <summary>
        /// False for null; otherwise compares the row's AuszahlungsTyp with the cash account kind.
        /// </summary>
        private bool IsBarAuszahlung(Auszahlung auszahlung)
        {
            return auszahlung != null && KontoArt.Barauszahlung.Equals(auszahlung.AuszahlungsTyp);
        }

        /// <summary>
        /// Empty input leaves the previous DataSource in place. The source is a
        /// List&lt;Auszahlung&gt;, which CustomSummaryCalculate and the export handler cast back.
        /// </summary>
        private void FillGrid(List<sal_jahrauszahlung> auszahlungen)
        {
            if (auszahlungen.IsNullOrEmpty())
            {
                return;
            }

            using (new WaitCursor())
            {
                List<Auszahlung> filtered = auszahlungen.ConvertAll(x => new Auszahlung(x));
                gridControlAuszahlungen.DataSource = filtered;
                gridViewAuszahlungen.CloseEditor();
                UpdateSelection(filtered);
            }
        }

        /// <summary>
        /// Pairs the n-th list item with the n-th visible data row and checks or unchecks it
        /// according to the item's Markiert value.
        /// </summary>
        private void UpdateSelection(IEnumerable<Auszahlung> filtered)
        {
            if (filtered.IsNullOrEmpty()) return;

            int rowhandle = 0;
            foreach (Auszahlung auszahlung in filtered)
            {
                int listSourceRowIndex = gridViewAuszahlungen.GetRowHandle(rowhandle);
                _gridViewWrapper.SelectRow(listSourceRowIndex, Convert.ToBoolean(auszahlung.Markiert));
                rowhandle++;
            }
        }

        /// <summary>
        /// Errors holds comma-separated messages, shown one per line, e.g. "A,B" becomes two lines.
        /// Type and kind columns show their enum Description instead of the raw value.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            object val = e.Value;
            if (val == null)
            {
                return;
            }

            if (e.Column.Equals(Errors))
            {
                string res = val as string;
                if (string.IsNullOrWhiteSpace(res))
                {
                    return;
                }

                List<string> resList = res.Split(',').ToList();
                e.DisplayText = string.Join(Environment.NewLine, resList);
            }
            else if (e.Column.Equals(colauszahlungstyp))
            {
                e.DisplayText = Utils.Description((KontoArt)val);
            }
            else if (e.Column.Equals(colauszahlungsart))
            {
                e.DisplayText = Utils.Description((ZahlungsArt)val);
            }
        }

        /// <summary>
        /// Each group level takes on the header appearance of the column grouped at that level.
        /// </summary>
        private void gridView1_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e)
        {
            if (!(sender is GridView view))
            {
                return;
            }

            GridColumn column = view.GroupedColumns[e.Level];
            if (column == null)
            {
                return;
            }

            e.LevelAppearance.Combine(column.AppearanceHeader);
        }

        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            barButtonItemGenerateFiles.Enabled = !IsEmptyOrHasErrorsWithinSelection();
        }

        /// <summary>
        /// Paid rows get a translucent green, rows with errors translucent red; red is applied
        /// second, so it wins when both hold.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            Auszahlung auszahlung = gridViewAuszahlungen.GetRow(e.RowHandle) as Auszahlung;
            if (Convert.ToBoolean(auszahlung?.Bezahlt))
            {
                e.Appearance.BackColor = Color.FromArgb(80, Color.Green);
                e.Appearance.Options.UseBackColor = true;
            }

            if (!string.IsNullOrWhiteSpace(auszahlung?.Errors))
            {
                e.Appearance.BackColor = Color.FromArgb(80, Color.Red);
                e.Appearance.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// For groups by FirmaPrio, the first data row supplies the company account. The text
        /// becomes "account kind, account number" plus the total; without an account it falls back
        /// to the cash description and CHF. Paint errors are reported instead of thrown.
        /// </summary>
        private void gridView1_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                GridGroupRowInfo info = e.Info as GridGroupRowInfo;
                int dataRow = view.GetDataRowHandleByGroupRowHandle(e.RowHandle);
                if (info.Column == colfirma_prioritaet)
                {
                    string detailstatus = Utils.Description(KontoArt.Barauszahlung);
                    string valstatus = string.Empty;
                    sal_firmakonto konto = FirmaKonto.Konto(Convert.ToInt32(view.GetRowCellValue(dataRow, colfirma_prioritaet)));
                    string waehrung = "CHF";
                    if (konto != null)
                    {
                        detailstatus = Utils.Description((KontoArt)konto.auszahlungstyp) +
                                                        ", " + Convert.ToString(view.GetRowCellValue(dataRow, colfirma_kontonr)).SecureTrim();
                        waehrung = FirmaKonto.GetKontoWaehrung(konto);
                    }

                    // Only the first group summary value is used, hence the break.
                    foreach (DictionaryEntry item in gridViewAuszahlungen.GetGroupSummaryValues(e.RowHandle))
                    {
                        valstatus = string.Format(Resources.AuszahlungControls_gridView1_CustomDrawGroupRow___Total___1___0_n2_, item.Value, waehrung);
                        break;
                    }

                    info.GroupText = detailstatus + " " + valstatus;
                }
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this,
                    string.Format(Resources.XtraFormZahlungsmanager_gridView1_CustomDrawGroupRow_Fehler_beim_Erstellen_des_DTA_EZAG___0_, ex.Message));
            }
        }

        /// <summary>
        /// Group totals sum Betrag only for marked rows and cash rows. Example: rows 100 (marked),
        /// 50 (unmarked), 30 (cash) → 130. TotalValue is set only for group summaries at Finalize.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            // The cast relies on FillGrid having bound a List<Auszahlung>.
            if (((List<Auszahlung>)view.DataSource).Count == 0)
            {
                return;
            }

            bool isMarkiert = Convert.ToBoolean(gridViewAuszahlungen.GetRowCellValue(e.RowHandle, colmarkiert));
            bool isBar = IsBarAuszahlung(gridViewAuszahlungen.GetRow(e.RowHandle) as Auszahlung);
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                total = 0;
            }

            if (e.SummaryProcess == CustomSummaryProcess.Calculate && (isMarkiert || isBar))
            {
                // The amount is converted with the invariant culture.
                total += Convert.ToDouble(view.GetRowCellValue(e.RowHandle, colbetrag), System.Globalization.CultureInfo.InvariantCulture);
            }

            if (e.IsGroupSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                e.TotalValue = total;
            }
        }

        /// <summary>
        /// Runs the preparation inside a UIAction with a progress wait form whose maximum is 4,
        /// matching the steps 0–3 reported by AuszahlungenVorbereiten. Any failure is rethrown as
        /// ManagedException carrying the message. The result reaches the caller through the
        /// captured local variable.
        /// </summary>
        private List<sal_jahrauszahlung> CreateAuszahlungen(DateTime valutaDatum, DateTime unterschriftsDatum)
        {
            List<sal_jahrauszahlung> auszahlungen = null;
            new UIAction(StepperItem.Controller.Parent, Resources.AuszahlungControls_simpleButtonNeuAufbereiten_Click_Auszahlungen_vorbereiten, args =>
            {
                NotifyMax(this, new GenericEventArgs<int>(4));
                try
                {
                    auszahlungen = AuszahlungenVorbereiten(valutaDatum, unterschriftsDatum);
                }
                catch (Exception e)
                {
                    throw new ManagedException(string.Format(Resources.XtraFormZahlungsmanager_AuszahlungenVorbereitenUndZeigen_Datensatz_Fehler_in_Berechnungen___0_, e.Message));
                }
            }).WaitForm(typeof(WaitFormWithProgBar)).Execute();
            return auszahlungen;
        }

        /// <summary>
        /// The run's stored payouts are deleted first, so every preparation starts from an empty
        /// set. Payments are then prepared from _lohnlauf and the model's Mitarbeiter, converted to
        /// records for this run and saved.
        /// </summary>
        private List<sal_jahrauszahlung> AuszahlungenVorbereiten(DateTime valutaDatum, DateTime unterschriftsDatum)
        {
            NotifyProgress(0, Resources.AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Aufbereitung_starten__);
            _jahrauszahlungDao.DeleteAll(_model.Lohnlauf.key_Lohnlauf);
            NotifyProgress(1, Resources.AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_vorbereiten__);
            List<IExtendedPayment> payments =
                _jahrauszahlungDao.ZahlungAufbereiten(_lohnlauf, valutaDatum, unterschriftsDatum, _model.AuszahlungsModel.Mitarbeiter);

            NotifyProgress(2, Resources.AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_füllen___);
            List<sal_jahrauszahlung> auszahlungen = _zahlungConverter.Convert(payments, valutaDatum, unterschriftsDatum, _model.Lohnlauf.key_Lohnlauf);

            NotifyProgress(3, Resources.AuszahlungControls_RunAuszahlungenVorbereitenUndZeigen_Auszahlungen_speichern__);
            _jahrauszahlungDao.Save(auszahlungen);

            return auszahlungen;
        }

        /// <summary>
        /// Sends the step count to the default splash screen manager, so the progress wait form
        /// must already be shown.
        /// </summary>
        private void NotifyMax(object sender, GenericEventArgs<int> e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaximum, e.Data);
        }

        /// <summary>
        /// Sets the description before the progress value on the active wait form.
        /// </summary>
        private void NotifyProgress(int? progress, string text)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetDescription, text);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
        }

        /// <summary>
        /// The selection is checked again, since the button state can be stale after Unlock(true).
        /// The dialog receives the whole bound list, marked or not. Only a confirmed dialog updates
        /// _directory and enables the folder button.
        /// </summary>
        private void barButtonItemGenerateFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsEmptyOrHasErrorsWithinSelection())
            {
                NotificationHandler.ShowError(ParentForm,
                    Resources.AuszahlungControls_barButtonItemGenerateFiles_ItemClick_Keine_Auszahlungen_selektiert_oder_Fehler_in_Selektion);
                return;
            }

            List<Auszahlung> filteredAuszahlungen = gridViewAuszahlungen.DataSource as List<Auszahlung>;
            DTAExportOptionDialog dialog = new DTAExportOptionDialog(_model, _lohnlauf, filteredAuszahlungen);
            if (dialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            _directory = dialog.Directory;
            barButtonItemFolder.Enabled = !string.IsNullOrEmpty(_directory);
        }

        /// <summary>
        /// Asks for confirmation only when prepared payouts already exist for the run. The dates
        /// chosen in the dialog are stored in AuszahlungsModel and used for the rebuild, which
        /// deletes and replaces the stored payouts.
        /// </summary>
        private void barButtonItemGenerateNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool hasAuszahlungen = _jahrauszahlungDao.HasAufbereiteteAuszahlungen(_model.Lohnlauf.key_Lohnlauf);
            if (hasAuszahlungen && XtraMessageBox.Show(Resources.XtraFormZahlungsmanager_simpleButtonNeuAufbereiten_Click_, null,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            AufbereitenOptionDialog dialog = new AufbereitenOptionDialog(_model);
            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            _model.AuszahlungsModel.ValutaDatum = dialog.ValutaDatum;
            _model.AuszahlungsModel.Unterschriftsdatum = dialog.Unterschriftsdatum;

            List<sal_jahrauszahlung> auszahlungen =
                CreateAuszahlungen(_model.AuszahlungsModel.ValutaDatum, _model.AuszahlungsModel.Unterschriftsdatum);
            FillGrid(auszahlungen);
            _gridViewWrapper.SelectAll();
            barButtonItemGenerateFiles.Enabled = !IsEmptyOrHasErrorsWithinSelection();
        }

        /// <summary>
        /// Deletion is delegated to the stepper item, then the grid is cleared.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            StepperItem.Delete();
            gridControlAuszahlungen.DataSource = null;
        }

        /// <summary>
        /// A failure to open the folder is shown to the user rather than thrown.
        /// </summary>
        private void barButtonItemFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Helper.OpenDirectory(_directory);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, ex);
            }
        }
    }
}
