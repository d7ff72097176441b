/*
 * Shows one employee's wage-code history periods in a grid and saves each row as soon as it
 * validates. UseMitarbeiter must run before the form loads, because LoadData and every date check
 * read the chosen employee. ValidatingEditor and ValidateRow share ValidateDate, which reports
 * problems as column errors on the Von column. IsEditable reads those same errors, so a rejected
 * start date stays editable. Removing a period goes through the embedded navigator's Remove
 * button: the previous period's Bis is cleared and the row is deleted in one transaction, then the
 * grid is reloaded and refocused on the period in effect for the payroll date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using Commons;
using Extensions = Commons.Extensions;

namespace SM2.Forms
{
    // ReSharper disable once UnusedMember.Global
    public partial class XtraFormLohncodeHist2 : PersistedForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Resolved from the container; used only to delete a removed period's mapping rows by its
        /// Id.
        /// </summary>
        private readonly LohncodeMAHistMappingDao _lohncodeMaHistMappingDao =
            Bootstrapper.GetInstance<LohncodeMAHistMappingDao>();
        private readonly LohncodeHistory _lohncodeHistoryDao = Bootstrapper.GetInstance<LohncodeHistory>();
        private readonly GridViewAllowNavigationDecorator<sal_lohncodeHist> _gridNavigationDecorator;
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        /// <summary>
        /// Null until UseMitarbeiter runs; LoadData, InitNewRow and SetFocusOnCurrentHistory
        /// dereference it.
        /// </summary>
        private sal_mitarbeiter _mitarbeiter;

        // ReSharper disable once InconsistentNaming
        public EventHandler<GenericEventArgs<sal_lohncodeHist>> NewHistoryAdded;

        public XtraFormLohncodeHist2()
        {
            InitializeComponent();
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = true;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowIndicator = true;
            gridControl1.UseEmbeddedNavigator = true;

            // Remove stays disabled unless CanRemoveHistory allows it. No navigator add button and
            // no new-item row are shown until InitNewRow moves that row to the top.
            _gridNavigationDecorator = new GridViewAllowNavigationDecorator<sal_lohncodeHist>(gridView1, disableRemove: true, disableAdd: true,
                disableEdit: true).DisableRemove((hist, rowHandle) => !CanRemoveHistory(rowHandle: rowHandle))
                .NewItemRwoPosition(NewItemRowPosition.None);

            // Remarks are always editable. Von follows IsEditable, so periods already reached by
            // the payroll date keep their start month.
            new GridViewCellEditDecorator<sal_lohncodeHist>(gridView1).ColumnEditable(gridColumnBemerkung,
                    (hist, handle) => true)
                .ColumnEditable(gridColumnVon, (hist, handle) => IsEditable(rowHandle: handle));

        }

        public XtraFormLohncodeHist2 UseMitarbeiter(int mitarbeiterKey)
        {
            _mitarbeiter = _mitarbeiterDao.ByPK(mitarbeiterKey);
            return this;
        }

        public sal_lohncodeHist SelectedLohncodeHistory { get; private set;}

        /// <summary>
        /// Stops FocusedRowChanged from overwriting SelectedLohncodeHistory while the data source
        /// is being replaced.
        /// </summary>
        private bool _isInitializing;

        public void LoadData()
        {
            _isInitializing = true;
            var data = LohncodeHistory.Data(_mitarbeiter.key_mitarbeiter);
            // Removing an object from the collection also deletes it in the session.
            data.DeleteObjectOnRemove = true;
            // On an empty result nothing is bound and the flag stays set, so focus changes keep
            // being ignored.
            if (data.IsNotNullOrEmpty())
            {
                gridControl1.DataSource = data;
                _isInitializing = false;
                SetFocusOnCurrentHistory();
                Application.DoEvents();
            }
        }

        private sal_lohncodeHist GetSelected() => gridView1.GetRow(gridView1.FocusedRowHandle) as sal_lohncodeHist;

        private void SetFocusOnCurrentHistory()
        {
            // Picks the period in effect on the payroll date. If it is not among the grid rows,
            // focus falls back to the first row.
            var current = LohncodeHistory.GetActualData(_mitarbeiter.key_mitarbeiter, Lohnlauf.Abrechnungsdatum);
            int index = gridView1.FindRow(current);
            gridView1.FocusedRowHandle = index >= 0 ? index : 0;
            SelectedLohncodeHistory = current;
            _gridNavigationDecorator.Decorate(current);
        }

        /// <summary>
        /// Decides from the focused row, not from rowHandle. Example: periods 01.01, 01.04 and
        /// 01.07 with payroll date 31.05; only a focused 01.07 row is removable, because it is the
        /// latest and lies after that date.
        /// </summary>
        private bool CanRemoveHistory(int rowHandle)
        {
            if (gridView1.IsNewItemRow(rowHandle: rowHandle)) return true;
            if (gridView1.DataRowCount == 1) return false;
            var isFirstEntrySelected = IsFirstEntrySelected();
            var canRemoveEntry = IsAbrechnungsDatumBeforeDate();

            return isFirstEntrySelected && canRemoveEntry;
        }

        private bool IsEditable(int rowHandle)
        {
            // While a column error is shown, the cell stays editable so the user can correct the
            // rejected date.
            if (gridView1.HasColumnErrors) return true;
            var hist = gridView1.GetRow(rowHandle: rowHandle) as sal_lohncodeHist;

            if (hist != null)
            {
                // A key below 1 marks an unsaved row, and its date may always be set.
                if (hist.key_lohncodeHist < 1) return true;
                return hist.Von > Lohnlauf.Abrechnungsdatum;
            }

            return false;
        }

        private XPCollection<sal_lohncodeHist> GetData() => gridView1.DataSource as XPCollection<sal_lohncodeHist>;

        private bool IsFirstEntrySelected()
        {
            var firstHist = GetHistWithLatestDate();
            int index = gridView1.FindRow(firstHist);
            return gridView1.FocusedRowHandle == index;
        }

        private sal_lohncodeHist GetHistWithLatestDate()
            => GetData().OrderByDescending(t => t.Von).FirstOrDefault();

        /// <summary>
        /// Matches on year and month only, so 15.03 collides with an existing 01.03 period.
        /// </summary>
        private sal_lohncodeHist GetHistWithSameDate(DateTime date)
            => GetData().ToList().Find(t => t.Von.Year == date.Year && t.Von.Month == date.Month);

        private bool IsAbrechnungsDatumBeforeDate()
            => GetSelected() != null && GetSelected().Von > Lohnlauf.Abrechnungsdatum;

        private void XtraFormLohncodeHist2_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (_isInitializing) return;

            var historum = GetSelected();
            SelectedLohncodeHistory = historum;
            if (historum == null) return;
            _gridNavigationDecorator.Decorate(historum);
        }

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Continues only for a grid view. The new-item row is revealed at the top here and
            // hidden again after a successful save.
            var unused = sender is ColumnView;
            if (!unused) return;
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;

            if ((sender as GridView)?.GetRow(rowHandle: e.RowHandle) is sal_lohncodeHist newRowHandle)
            {
                newRowHandle.fk_mitarbeiter = _mitarbeiter;
                var historyWithLatestDate = GetHistWithLatestDate();
                // Defaults the start to the date NextDatum gives for the latest existing period.
                newRowHandle.Von =
                    LohncodeHistory.NextDatum(idOfLatest: historyWithLatestDate.Id);
            }
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!(sender is GridView gridHistory)) return;
            if (!(e.Row is sal_lohncodeHist historyRow)) return;
            // Errors from earlier attempts are cleared so that only this row's results remain.
            gridView1.ClearColumnErrors();
            DateTime historyValidDate;
            var vonValue = gridHistory.GetRowCellValue(e.RowHandle, gridColumnVon);
            if (vonValue is DateTime value)
                historyValidDate = value;
            else
            {
                gridHistory.SetColumnError(gridColumnVon, Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_Datum_eingeben);
                e.Valid = false;
                return;
            }

            if (!ValidateDate(date: historyValidDate, selected: historyRow)) {
                e.Valid = false;
                return;
            }
         
            // Captured before SaveAndUpdate, so the follow-up steps for a new period run only
            // once.
            var isNewHistory = historyRow.Id <= 0;
            // Every stored period starts on the first of its month, for example 17.08 becomes
            // 01.08.
            historyRow.Von = historyRow.Von.FirstDayOfMonth();
            _lohncodeHistoryDao.SaveAndUpdate(entity: historyRow);
            if (isNewHistory) {
                LohncodeHistory.CopyFromVersich(histLohncode: historyRow);
                NewHistoryAdded?.Invoke(this,  new GenericEventArgs<sal_lohncodeHist>(historyRow));
            }
            // Reloading rebinds the grid and moves focus back to the current period.
            LoadData();
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            e.Valid = true;
        }

        private bool ValidateDate(DateTime date, sal_lohncodeHist selected)
        {
            var sameDateHist = GetHistWithSameDate(date: date);
            // Rejects a second period in the same month unless it is the row being edited.
            if (sameDateHist != null && sameDateHist.Id != selected.Id) {
                {
                    gridView1.SetColumnError(gridColumnVon, Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Datum__Abrechnungsperiode__existiert_bereits);
                    return false;
                }
            }

            var latestHistDate = GetHistWithLatestDate();
            // Only unsaved rows must not start before the latest period. Example: latest 01.07 and
            // new 01.06 is rejected.
            if (selected.Id == 0 && latestHistDate != null && latestHistDate.Id != selected.Id &&
                GetHistWithLatestDate().Von > date)
            {
                gridView1.SetColumnError(gridColumnVon, Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_grösseres_Datum_wählen);
                return false;
            }

            // The lower bound is the first of the current payroll run's month. Example: settlement
            // date 31.05 gives a minimum of 01.05, so 30.04 is refused.
            if (date < Lohnlauf.AktuellerLL.abrechnungsdatum.FirstDayOfMonth()) {
                gridView1.SetColumnError(gridColumnVon, string.Format(Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Datum_muss_grösser_gleich_der_aktueller_Lohnlauf_Monat_sein_____0__dd_MM_yyyy_, Lohnlauf.AktuellerLL.abrechnungsdatum.FirstDayOfMonth()));
                return false;
            }

            return true;
        }

        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            var currentHistory = gridView1.GetRow(gridView1.FocusedRowHandle);

            if (!(currentHistory is sal_lohncodeHist current)) return;
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Remove:
                    // Answering No leaves the event marked handled, so the grid removes nothing.
                    e.Handled = !(XtraMessageBox.Show(Resources.XtraFormVersHist2_gridControl1_EmbeddedNavigator_ButtonClick_Sind_Sie_sicher_,
                                                     Resources.XtraFormLohncodeHist2_gridControl1_EmbeddedNavigator_ButtonClick_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                    if (!e.Handled)
                    {
                        // Clearing Bis, deleting the mapping and deleting the period commit
                        // together or not at all. Nothing happens when there is no previous entry,
                        // and failures are only logged.
                        BizHelper.ExecuteInOneTransaction(action: (() =>
                        {
                            var previousEntry = LohncodeHistory.GetPreviousEntry(current);
                            if (previousEntry != null)
                            {
                                previousEntry.Bis = null;
                                previousEntry.Save();
                                _lohncodeMaHistMappingDao.Delete(current.Id);
                                _lohncodeHistoryDao.Delete(current);
                            }
                        }), onFailed: (exp) => Logger.Error(exp, "Fehler beim Lohncode History löschen: " + exp.Message));
                        // Marked handled after a confirmed delete, so the grid does not also
                        // remove the row from the collection.
                        e.Handled = true;
                    }


                    // Runs whatever the answer, so the grid always shows the stored state.
                    LoadData();
                    SetFocusOnCurrentHistory();

                    break;

                case NavigatorButtonType.EndEdit:
                    // Applies the same first-of-month rule as ValidateRow when the user ends
                    // editing from the navigator.
                    current.Von = current.Von.FirstDayOfMonth();
                    break;
            }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Set before posting the pending edit. The form closes only if PostEditor succeeds,
            // after which the bound collection is disposed.
            DialogResult = DialogResult.OK;
            if (gridView1.PostEditor())
            {
                gridView1.CloseEditor();
                GetData().Dispose();
                Close();
            }
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
            => e.ExceptionMode = ExceptionMode.NoAction;

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            gridView1.ClearColumnErrors();

            // Checks a typed start date against the focused row before it reaches the row. Values
            // that are not dates pass here and are rejected later in ValidateRow.
            if (gridView1.FocusedColumn == gridColumnVon)
            {
                var vonValue = e.Value;
                if (vonValue is DateTime value)
                {
                    var neuesVonDatum = value;
                    if (!ValidateDate(neuesVonDatum, GetSelected()))
                    {
                        e.ErrorText = gridView1.GetColumnError(gridColumnVon);
                        e.Valid = false;
                    }
                }
            }
        }

        private void XtraFormLohncodeHist2_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
