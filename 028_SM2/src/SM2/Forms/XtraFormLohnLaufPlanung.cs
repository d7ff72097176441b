/*
 * Provides the pay-run planning screen: a grid of runs grouped by year on the lower panel, and an
 * editor on the upper panel for the focused run. Focusing a row calls ToUI, which fills the
 * editors and enables controls according to the run's state. Edits mark the dirty handler, which
 * swaps the structural buttons for Save and Cancel. Save passes the editor values back into the
 * focused row object, persists it, reloads and refocuses the run. Programmatic refocusing runs
 * inside FilterEvent, which sets _filterSelectionEvent so that BeforeLeaveRow does not ask about
 * unsaved changes during a reload.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Properties;
using XpoDef = DevExpress.Xpo.XpoDefault;

namespace SM2.Forms
{
    using Vorerfassung = SM2.BIZ.Vorerfassung;
    public class XtraFormLohnLaufPlanung : ContainerForm<sal_firmaLohnlaeufe>, IMdiFormItem
    {
        #region Fields

        /// <summary>
        /// True only while a FilterEvent action runs, because FilterEvent writes straight into this
        /// field through its out parameter; BeforeLeaveRow reads it to tell code-driven focus
        /// changes from user ones.
        /// </summary>
        private bool _filterSelectionEvent;
        /// <summary>
        /// Raised with the billing date of the run that became active, both from SetLLAsActive and
        /// from Save when the saved run has aktiv == 1.
        /// </summary>
        public EventHandler<GenericEventArgs<DateTime>> AKtiveLLChanged;
        /// <summary>
        /// Raised by OnDirtyFlagChanged after the form's own buttons have been switched, before
        /// _notifyDirtyAction is called.
        /// </summary>
        public EventHandler<GenericEventArgs<bool>> DirtyFlagChanged;
        private readonly ValidationProvider _validationProvider;
        /// <summary>
        /// Its IsDirty drives the Save/Cancel state through NotifyDirty; Save, Cancel and the
        /// leave-row prompt set or read it.
        /// </summary>
        private readonly DirtyStateHandler _dirtyStateHandler;
        /// <summary>
        /// When set, GetLLRowActionsMenuItems returns an empty list instead of the two row actions.
        /// </summary>
        private bool _hideContextMenus;
        /// <summary>
        /// Callback registered through NotifyDirtAction, called with every dirty change after
        /// DirtyFlagChanged.
        /// </summary>
        private Action<bool> _notifyDirtyAction;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlKuerzel;
        private DevExpress.XtraEditors.TextEdit textEditKuerzel;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlAbrechnungsDatum;
        private DevExpress.XtraEditors.DateEdit dateEditAbrechnungsdatum;
        private DevExpress.XtraEditors.CheckEdit checkEditFuerAlleUebernehmen;
        private DevExpress.XtraEditors.DateEdit dateEditUnterschriftsdatum;
        private DevExpress.XtraEditors.DateEdit dateEditValutaDatum;
        private DevExpress.XtraEditors.DateEdit dateEditFibudatum;
        private DevExpress.XtraEditors.LabelControl labelControlUnterschrift;
        private DevExpress.XtraEditors.LabelControl labelControlValuta;
        private DevExpress.XtraEditors.LabelControl labelControlFibu;
        private DevExpress.XtraGrid.GridControl gridControlLL;
        private CommonsUI.GridViewWithExport gridViewLL;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbrechnungsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKürzel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJahr;
        private DevExpress.XtraEditors.MemoEdit memoEditBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSortKey;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNeuesLL;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNeuesJahr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbbrechen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.TextEdit textEditAKtiv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKey;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDown;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFix;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLLzurücksetzen;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Data access objects are resolved once per form instance from the Bootstrapper container
        /// and shared by all handlers.
        /// </summary>
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly LohnLaufJahr _lohnlaufJahrDao = Bootstrapper.GetInstance<LohnLaufJahr>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();

        #endregion

        #region Constructor

        public XtraFormLohnLaufPlanung()
        {
            InitializeComponent();

            // Both the short code and the billing date are mandatory; Save checks these rules
            // before ValidateUI.
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlKuerzel, textEditKuerzel,
                    new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(labelControlAbrechnungsDatum, dateEditAbrechnungsdatum,
                    new MandatoryValidationRule<BaseEdit, BaseControl>());

            _dirtyStateHandler = new DirtyStateHandler(this);
            _dirtyStateHandler.NotifyDirty += NotifyDirty;

            // Save and Cancel stay disabled until the dirty handler reports a change through
            // OnDirtyFlagChanged.
            simpleButtonSave.Enabled = false;
            simpleButtonAbbrechen.Enabled = false;

            gridViewLL.Insert(GetLLRowActionsMenuItems());
            gridViewLL.OptionsCustomization.AllowSort = false;
            // The designer groups by year descending; within each group rows are ordered by
            // sortkey ascending, the order the Up/Down buttons change by swapping sortkeys.
            gridColumnSortKey.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // Only admins and system admins see the reset button; ToUI decides later whether it is
            // enabled for the focused run.
            simpleButtonLLzurücksetzen.Visible = SessionManager.Current.LoggedInUser.IsAdmin ||
                                                 SessionManager.Current.LoggedInUser.IsSysAdmin;
            simpleButtonLLzurücksetzen.Enabled = false;
            // ToUI shows this marker only when the focused run is the active one.
            textEditAKtiv.Visible = false;
        }

        #endregion

        #region Public Properties

        public SM2.GUI.MainForm.MDIPages MDIType => SM2.GUI.MainForm.MDIPages.XtraFormLohnLaufPlanung;

        #endregion

        #region Public Methods

        /// <summary>
        /// Fluent setter that returns the form so that calls can be chained after construction.
        /// </summary>
        public XtraFormLohnLaufPlanung HideContextMenus()
        {
            _hideContextMenus = true;

            return this;
        }

        public XtraFormLohnLaufPlanung HideDeleteButton()
        {
            simpleButtonDelete.Visible = false;

            return this;
        }

        #endregion

        #region Private Methods

        // Events

        private void NotifyDirty(object sender, GenericEventArgs<bool> e)
        {
            OnDirtyFlagChanged(e.Data);
        }

        /// <summary>
        /// The data load is skipped in the designer; the grid must be bound before SelectActiveLL
        /// can locate the active run.
        /// </summary>
        private void XtraFormLohnLaufPlanung_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            LoadData();
            SelectActiveLL();
        }

        #endregion

        #region IMdiFormItem Members

        /// <summary>
        /// Stores the callback for dirty changes and returns this so the MDI host can chain calls.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _notifyDirtyAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }

        public void NewData()
        {
        }

        public void SaveData()
        {
            Save();
        }

        /// <summary>
        /// Explicit interface member that routes the host's reload to the private LoadData.
        /// </summary>
        void IMdiFormItem.LoadData()
        {
            LoadData();
        }

        public void UndoData()
        {
        }

        public void DeleteData()
        {
        }

        /// <summary>
        /// Always passes; the real checks run inside Save through the UIAction validation step.
        /// </summary>
        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;

        public bool IsDirty => _dirtyStateHandler.IsDirty;

        public bool ReadOnly { get; set; }

        #endregion

        #region Loaddata /Refreshdata / Dirty

        /// <summary>
        /// Reads every run, orders it by sortkey and rebinds the grid inside BeginUpdate/EndUpdate
        /// so it redraws once; groups are expanded so every run's row handle can be located.
        /// GetActiveLL relies on the DataSource staying a List of LohnLaufStruct.
        /// </summary>
        private void LoadData()
        {
            var lohnliste = _lohnlaufDao.GetModels().OrderBy(x => x.sortkey).ToList();

            gridControlLL.BeginUpdate();
            gridControlLL.DataSource = null;
            gridControlLL.DataSource = lohnliste;
            gridViewLL.ExpandAllGroups();
            gridControlLL.EndUpdate();
        }

        /// <summary>
        /// While changes are pending, delete, new-year and new-run are disabled and only Save,
        /// Cancel and the copy-dates checkbox are usable; when clean, the opposite holds.
        /// </summary>
        private void OnDirtyFlagChanged(bool dirty)
        {
            simpleButtonDelete.Enabled = !dirty;
            simpleButtonNeuesJahr.Enabled = !dirty;
            simpleButtonNeuesLL.Enabled = !dirty;
            simpleButtonSave.Enabled = dirty;
            simpleButtonAbbrechen.Enabled = dirty;
            checkEditFuerAlleUebernehmen.Enabled = dirty;

            DirtyFlagChanged?.Invoke(this, new GenericEventArgs<bool>(dirty));
            _notifyDirtyAction?.Invoke(dirty);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Activates a run in two steps: the DAO must first report it as activatable, otherwise an
        /// info box ends the call; then the user must answer Yes. Only after both does the DAO
        /// activate it, the grid reload, and AKtiveLLChanged fire with the run's billing date.
        /// </summary>
        private void SetLLAsActive(Lohnlauf.LohnLaufStruct ll)
        {
            if (!_lohnlaufDao.IstAktivierbar(ll.key_Lohnlauf))
            {
                XtraMessageBox.Show(Resources.MainForm_BarButtonItemAktivSetzen_ItemClick_,
                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show(Resources.MainForm_BarButtonItemAktivSetzen_ItemClick_Confirm,
                   "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            _lohnlaufDao.AktiviereLL(ll.key_Lohnlauf);
            LoadData();
            AKtiveLLChanged?.Invoke(this, new GenericEventArgs<DateTime>(ll.abrechnungsdatum));
        }

        /// <summary>
        /// Validation runs as a UIAction step: the mandatory rules first and then ValidateUI, which
        /// short-circuits if the first fails. The body writes the editors into the focused row
        /// object, saves it, and clears the dirty flag before LoadData and SelectLL, so a row
        /// change they cause finds nothing unsaved.
        /// </summary>
        private void Save()
        {   
            new UIAction(this, Resources.Speichern, args =>
                {
                    var ll = FromUI();
                    _lohnlaufDao.Save(ll);
                    if (ll.aktiv== 1)
                    {
                        AKtiveLLChanged?.Invoke(this, new GenericEventArgs<DateTime>(ll.abrechnungsdatum));
                        // Called only when the saved run is the active one, after listeners have
                        // received its billing date.
                        Lohnlauf.ResetAbrechnungsDatum();
                    }
              
                    _dirtyStateHandler.IsDirty = false;
                    LoadData();
                    SelectLL(ll);
                })
                .NoWaitForm()
                .Validate(_ => _validationProvider.IsValid() && ValidateUI())
                .Execute();
        }

        /// <summary>
        /// Clears any earlier error, then applies two rules to the billing date. Example: a run in
        /// the 2023 group with date 15.01.2024 fails the year check. If the last calculated run is
        /// dated 31.03.2024, then 28.02.2024 fails and 31.03.2024 passes, because the check is
        /// strictly less-than. Both sides pass through TimeZeroPlusOneSecond before they are
        /// compared.
        /// </summary>
        private bool ValidateUI()
        {
            dateEditAbrechnungsdatum.ErrorText = null;
            var selected = GetSelected();
            // fk_JahrDate holds the year of the focused row's group; it is converted to an int and
            // compared with the entered year.
            if (dateEditAbrechnungsdatum.DateTime.Year != Convert.ToInt32(selected.fk_JahrDate))
            {
                dateEditAbrechnungsdatum.ErrorText =
                    string.Format(
                        Resources.XtraFormLohnLaufPlanung_ValidateUI_Abrechnungsdatum_muss_in_Jahr__0__liegen,
                        selected.fk_JahrDate);
                return false;
            }

            // The first entry of the descending list is taken as the latest calculated run; with
            // none, there is no lower bound on the date.
            var lastCaluclatedll = _jahrDao.GetBerechneteLLDesc().FirstOrDefault();
            if (lastCaluclatedll != null && dateEditAbrechnungsdatum.DateTime.TimeZeroPlusOneSecond() <
                lastCaluclatedll.abrechnungsdatum.TimeZeroPlusOneSecond())
            {
                dateEditAbrechnungsdatum.ErrorText = string.Format(
                    Resources
                        .XtraFormLohnLaufPlanung_simpleButtonNeuesLL_Click_Abrechnungsdatum_ist_vor_letzte_berechnete_LL,
                    $"{lastCaluclatedll.abrechnungsdatum:dd.MM.yyyy}");
                return false;
            }


            return true;
        }

        /// <summary>
        /// Changes the focused grid row object itself rather than a copy, so the grid row already
        /// carries the new values when Save persists it. An empty date editor yields
        /// DateTime.MinValue, which GetDateOrSqlMin turns into SqlDateTime.MinValue.
        /// </summary>
        private Lohnlauf.LohnLaufStruct FromUI()
        {
            var ll = GetSelected();
            ll.kuerzel = textEditKuerzel.Text;
            ll.bezeichnung = memoEditBezeichnung.Text;
            ll.abrechnungsdatum = GetDateOrSqlMin(dateEditAbrechnungsdatum.DateTime);
            ll.fibudatum = GetDateOrSqlMin(dateEditFibudatum.DateTime);
            ll.valutadatum =  GetDateOrSqlMin(dateEditValutaDatum.DateTime);
            ll.unterschriftsdatum = GetDateOrSqlMin(dateEditUnterschriftsdatum.DateTime);

            return ll;
        }

        private DateTime GetDateOrSqlMin(DateTime dateTime)
        {
            // DateTime.MinValue cannot be stored in SQL Server, SqlDateTime.MinValue is used instead
            return dateTime == DateTime.MinValue ? (DateTime)SqlDateTime.MinValue : dateTime;
        }

        /// <summary>
        /// Inverse of GetDateOrSqlMin for display: both minimum values become null so the editor
        /// shows empty, other dates pass through unchanged, and null stays null.
        /// </summary>
        private DateTime? GetNullDateIfMin(DateTime? dateTime)
        {
            return dateTime == DateTime.MinValue || dateTime == (DateTime)SqlDateTime.MinValue ? null : dateTime;
        }

        /// <summary>
        /// Called with null when a group row is focused, which clears every editor and hides the
        /// active marker. UpdateControlStatus runs first, and the later assignments to
        /// simpleButtonNeuesLL and dateEditAbrechnungsdatum override what it set, so this order
        /// matters.
        /// </summary>
        private void ToUI(Lohnlauf.LohnLaufStruct ll)
        {
            UpdateControlStatus(ll);

            memoEditBezeichnung.Text = ll?.bezeichnung;
            textEditKuerzel.Text = ll?.kuerzel;
            dateEditAbrechnungsdatum.EditValue = GetNullDateIfMin(ll?.abrechnungsdatum);
            dateEditFibudatum.EditValue = GetNullDateIfMin(ll?.fibudatum);
            dateEditUnterschriftsdatum.EditValue = GetNullDateIfMin(ll?.unterschriftsdatum);
            dateEditValutaDatum.EditValue = GetNullDateIfMin(ll?.valutadatum);
            // aktiv is numeric; any nonzero value shows the marker, and null gives false.
            textEditAKtiv.Visible = Convert.ToBoolean(ll?.aktiv);

            // Works from the grid's focused row handle, not from ll.
            UpdateUpDownButtons();

            // nach dem Jahresabschluss kann kein neuer LL mehr erstellt werden
            simpleButtonNeuesLL.Enabled = ll == null || !_lohnlaufDao.ExistsAlreadyJahresabschluss(ll.abrechnungsdatum);

            // falls keine LL-Berechnungen bestehen, darf das Abrechnungsdatum nachbearbeitet werden
            dateEditAbrechnungsdatum.Enabled = ll == null || !_jahrDao.GetLLBerechnungen(ll.key_Lohnlauf).Any();

            // nur vergangene Lohnläufe ausser dem aktuellen können zurückgesetzt werden
            simpleButtonLLzurücksetzen.Enabled = ll != null && ll.abrechnungsdatum <= Lohnlauf.GetAbrechnungsDatum() && ll.key_Lohnlauf != Lohnlauf.AktuellerKey;
        }

        /// <summary>
        /// Up and Down act only within one year group. The method collects the sibling rows of the
        /// focused row under its group and disables Up on the first sibling and Down on the last.
        /// Example: in a group of three runs with the first focused, Up is off and Down is on. On a
        /// group row both are off; with no siblings the buttons keep their previous state.
        /// </summary>
        private void UpdateUpDownButtons()
        {
            var focusedRowHandle = gridViewLL.FocusedRowHandle;
            if (gridViewLL.IsGroupRow(focusedRowHandle))
            {
                simpleButtonDown.Enabled = false;
                simpleButtonUp.Enabled = false;
                return;
            }

            var row = (Lohnlauf.LohnLaufStruct)gridViewLL.GetRow(focusedRowHandle);
            var parentRowHandle = gridViewLL.GetParentRowHandle(focusedRowHandle);
            var childRowCount = gridViewLL.GetChildRowCount(parentRowHandle);

            var children = new List<Lohnlauf.LohnLaufStruct>();
            for (var i = 0; i < childRowCount; i++)
            {
                var tmpRowHandle = gridViewLL.GetChildRowHandle(parentRowHandle, i);
                children.Add((Lohnlauf.LohnLaufStruct)gridViewLL.GetRow(tmpRowHandle));
            }

            if (children.IsNullOrEmpty())
            {
                return;
            }

            simpleButtonUp.Enabled = !(row == children.First());
            simpleButtonDown.Enabled = !(row == children.Last());
        }

        /// <summary>
        /// Editing and delete are enabled only for a data row for which Lohnlauf.HatJahresDaten
        /// returns false; one chained assignment sets all of these controls to the same value.
        /// </summary>
        private void UpdateControlStatus(Lohnlauf.LohnLaufStruct ll)
        {
            var enabled = ll != null && !Lohnlauf.HatJahresDaten(ll.key_Lohnlauf);
            simpleButtonDelete.Enabled = checkEditFuerAlleUebernehmen.Enabled = memoEditBezeichnung.Enabled = 
                textEditKuerzel.Enabled =
                textEditKuerzel.Enabled =
                dateEditAbrechnungsdatum.Enabled =
                dateEditFibudatum.Enabled =
                dateEditUnterschriftsdatum.Enabled =
                dateEditValutaDatum.Enabled = enabled;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// While the checkbox is checked, every new billing date is copied into the value,
        /// signature and ledger dates. Example: entering 25.01 sets all three to 25.01.
        /// </summary>
        private void dateEditAbrechnungsdatum_EditValueChanged(object sender, EventArgs e)
        {
            if (!checkEditFuerAlleUebernehmen.Checked)
            {
                return;
            }

            dateEditValutaDatum.EditValue =
            dateEditUnterschriftsdatum.EditValue =
            dateEditFibudatum.EditValue =
            dateEditAbrechnungsdatum.EditValue;
        }

        /// <summary>
        /// Checking the box copies the current billing date at once; unchecking reaches the same
        /// handler, which returns early.
        /// </summary>
        private void checkEditFuerAlleUebernehmen_CheckedChanged(object sender, EventArgs e)
        {
            dateEditAbrechnungsdatum_EditValueChanged(null, null);
        }

        /// <summary>
        /// Returns null when the grid is not bound to a run list or no run has aktiv == 1.
        /// </summary>
        private Lohnlauf.LohnLaufStruct GetActiveLL()
        {
            return (gridControlLL.DataSource as List<Lohnlauf.LohnLaufStruct>)?.FirstOrDefault(x => x.aktiv == 1);
        }

        /// <summary>
        /// The `as` cast returns null when the focused object is not a LohnLaufStruct.
        /// </summary>
        private Lohnlauf.LohnLaufStruct GetSelected()
        {
            return gridViewLL.GetRow(gridViewLL.FocusedRowHandle) as Lohnlauf.LohnLaufStruct;
        }

        private void SelectActiveLL()
        {
            SelectLL(GetActiveLL());
        }

        /// <summary>
        /// Runs inside FilterEvent so that the programmatic focus change skips the unsaved-changes
        /// prompt in BeforeLeaveRow. Groups are expanded first, then the row is found by its Id in
        /// the key column starting at row 0; if no valid handle is found, focus stays where it is.
        /// </summary>
        private void SelectLL(Lohnlauf.LohnLaufStruct ll)
        {
            new FilterEvent(out _filterSelectionEvent, () =>
            {
                if (ll == null) return;

                gridViewLL.BeginUpdate();
                gridViewLL.ExpandAllGroups();

                var rowhandle = gridViewLL.LocateByValue(0, gridColumnKey, ll.Id);
                if (gridViewLL.IsValidRowHandle(rowhandle))
                {
                    gridViewLL.FocusedRowHandle = rowhandle;
                    gridViewLL.SelectRow(rowhandle);
                }

                gridViewLL.EndUpdate();
            });
        }

        
        /// <summary>
        /// Group rows give null, so ToUI clears the editors instead of showing a run.
        /// </summary>
        private void gridViewLL_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Lohnlauf.LohnLaufStruct ll = null;
            if (!gridViewLL.IsGroupRow(e.FocusedRowHandle))
            {
                ll = GetSelected();
            }

            ToUI(ll);
        }

        #endregion

        /// <summary>
        /// Colors only data rows of the active run; group rows and rows that are not runs keep the
        /// default look.
        /// </summary>
        private void gridViewLL_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (!(sender is GridView view))
            {
                return;
            }

            if (!(view.GetRow(e.RowHandle) is Lohnlauf.LohnLaufStruct row))
            {
                return;
            }

            if (!view.IsGroupRow(e.RowHandle) && row.aktiv == 1)
            {
                e.Appearance.BackColor = Color.LightGreen;
            }
        }

        #region BarButtonItems

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Discards edits by clearing the dirty flag and reloading from the DAO. The previously
        /// focused run is captured before the reload and found again by its Id, since LoadData
        /// binds new row objects.
        /// </summary>
        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            new FilterEvent(out _filterSelectionEvent, () =>
            {
                var selected = GetSelected();
                _dirtyStateHandler.IsDirty = false;
                LoadData();
                SelectLL(selected);
            });
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Delete pipeline sharing state through args. The Init lambda stores the focused run as
        /// "current", the Validate lambda may ask about pre-entries, and ConfirmAction carries a
        /// generic confirmation. The main action removes the grid row, deletes the run through the
        /// DAO and records "HasBeenDeleted". FinallyProcess reloads and then picks the active run
        /// after a delete, or refocuses "current" otherwise.
        /// </summary>
        private void Delete()
        {
            new UIAction(this, Resources.Löschen, args =>
                {
                    var current = args.GetParameter<Lohnlauf.LohnLaufStruct>("current");
                    if (current == null)
                    {
                        return;
                    }

                    gridViewLL.DeleteRow(gridViewLL.FocusedRowHandle);
                    _lohnlaufDao.Delete(current);
                    args.AddParameter(typeof(bool), "HasBeenDeleted", true);
                })
                .Init(args => args.AddParameter(typeof(Lohnlauf.LohnLaufStruct), "current", GetSelected()))
                .Validate(args =>
                {
                    var current = args.GetParameter<Lohnlauf.LohnLaufStruct>("current");
                    // When pre-entry data exist for the run, the user must answer OK to continue;
                    // Cancel returns false and the run is kept.
                    var vorerfassung = _vorerfassungDao.DataFromLL(current.Id);
                    if (!(vorerfassung.IsNullOrEmpty()))
                    {
                        var retVal = XtraMessageBox.Show(
                            Resources
                                .XtraFormLohnLaufPlanung_Delete_Es_ist_eine_Vorerfassung_vorhanden__soll_die_auch_gelöscht_werden_,
                            "Info", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (retVal != DialogResult.OK)
                            return false;
                    }

                    return true;
                })
                .ConfirmAction(Resources.Allgemein_Sind_Sie_Sicher)
                .NoWaitForm()
                .FinallyProcess(args =>
                {
                    LoadData();
                    if (args.GetParameter<bool>("HasBeenDeleted"))
                    {
                        SelectActiveLL();
                    }
                    else
                    {
                        var current = args.GetParameter<Lohnlauf.LohnLaufStruct>("current");
                        SelectLL(current);
                    }
                })
                .Execute();
        }

        /// <summary>
        /// The DAO creates the year and returns a run, which is focused after the reload.
        /// </summary>
        private void simpleButtonNeuesJahr_Click(object sender, EventArgs e)
        {
            var selected = _lohnlaufJahrDao.NeuesJahr();

            LoadData();
            SelectLL(selected);
        }

        /// <summary>
        /// Needs a focused data row; the new run is created in the same year as that row. The
        /// editor's billing date is checked with the same last-calculated-run rule as ValidateUI,
        /// and on failure the error is shown on the editor and nothing is created.
        /// </summary>
        private void simpleButtonNeuesLL_Click(object sender, EventArgs e)
        {
            var ll = GetSelected();
            if (ll == null)
            {
                return;
            }

            var lastCaluclatedll = _jahrDao.GetBerechneteLLDesc().FirstOrDefault();
            if (lastCaluclatedll != null && dateEditAbrechnungsdatum.DateTime.TimeZeroPlusOneSecond() <
                lastCaluclatedll.abrechnungsdatum.TimeZeroPlusOneSecond())
            {
                dateEditAbrechnungsdatum.ErrorText = string.Format(
                    Resources
                        .XtraFormLohnLaufPlanung_simpleButtonNeuesLL_Click_Abrechnungsdatum_ist_vor_letzte_berechnete_LL,
                    $"{lastCaluclatedll.abrechnungsdatum:dd.MM.yyyy}");
                return;
            }

            var newLL = _lohnlaufDao.NeuerLL(ll.fk_jahr.Value);
            LoadData();
            SelectLL(newLL);
        }

        /// <summary>
        /// Code-driven focus changes pass straight through. For the user, the first callback saves
        /// and allows leaving only if saving cleared the dirty flag; the second always allows
        /// leaving; the third always keeps the focus on the row.
        /// </summary>
        private void gridViewLL_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (_filterSelectionEvent)
            {
                // skip, kommt von event Filter
                return;
            }

            _dirtyStateHandler.Handle(() =>
            {
                Save();
                e.Allow = !_dirtyStateHandler.IsDirty;
                // wenn der Benutzer das Speichern abbricht, dann bleibt IsDirty = true
                // wenn er Speichert oder sagt "nicht Speichern" dann ist IsDirty false

            }, () => { e.Allow = true; }, () => { e.Allow = false; });
        }

        #endregion

        #region Rowstyles

        /// <summary>
        /// Builds the row actions: "set active" begins a menu group and gets IsDefaultLLAndShift as
        /// its predicate; "delete run" gets IsDefaultLL.
        /// </summary>
        private List<IDxMenuExtended> GetLLRowActionsMenuItems()
        {
            if (_hideContextMenus)
            {
                return new List<IDxMenuExtended>();
            }

            return new List<IDxMenuExtended>
            {
                CreateItem(Resources.MainForm_AlsAktivSetzen, Resources.Apply_16x16,
                    BarButtonItemAktivSetzen_ItemClick, true, IsDefaultLLAndShift),
                CreateItem(Resources.MainForm_Lohnlauflschen, Resources.Cancel_16x16,
                    BarButtonItemLLLoeschen_ItemClick, false, IsDefaultLL)
            };
        }

        /// <summary>
        /// Reads Control.ModifierKeys when evaluated and requires Shift alone, so Shift+Ctrl fails;
        /// the row must also be a run of type Default.
        /// </summary>
        private readonly Func<Object, Boolean> IsDefaultLLAndShift =
            data =>
            {
                if (ModifierKeys != Keys.Shift)
                {
                    return false;
                }

                return data is Lohnlauf.LohnLaufStruct ll && ll.lohnlauftyp == Lohnlauf.LohnlaufTyp.Default;
            };

        private readonly Func<Object, Boolean> IsDefaultLL =
            data => data is Lohnlauf.LohnLaufStruct ll && ll.lohnlauftyp == Lohnlauf.LohnlaufTyp.Default;

        #endregion

        #region BarItemClick

        /// <summary>
        /// SetLLAsActive already reloads on success; this handler reloads once more in every case
        /// where a run is selected.
        /// </summary>
        private void BarButtonItemAktivSetzen_ItemClick(object sender, EventArgs e)
        {
            var ll = GetSelected();
            if (ll == null)
            {
                return;
            }

            SetLLAsActive(ll);
            LoadData();
        }

        private void BarButtonItemLLLoeschen_ItemClick(object sender, EventArgs e)
        {
            Delete();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Wraps a DXMenuItem that has the click handler attached, together with the predicate
        /// passed as visibleFunc.
        /// </summary>
        private static IDxMenuExtended CreateItem(
            string caption,
            Image image,
            EventHandler eventHandler,
            bool beginGroup,
            Func<Object, Boolean> visibleFunc)
        {
            var menuItem = new DXMenuItem {Caption = caption, Image = image, BeginGroup = beginGroup};
            menuItem.Click += eventHandler;

            return new DxMenuExtended(menuItem, visibleFunc);
        }

        #endregion

        /// <summary>
        /// Row handles follow the sorted order, so handle - 1 is the row above; handles of 0 or
        /// below (the first row and group rows) return early. Example: current sortkey 5 and upper
        /// 3 are swapped to 3 and 5 and both are saved; RefreshData re-sorts, and the focus then
        /// follows the moved row.
        /// </summary>
        private void simpleButtonUp_Click(object sender, EventArgs e)
        {
            gridViewLL.GridControl.Focus();
            var selectedIndex = gridViewLL.FocusedRowHandle;
            if (selectedIndex <= 0)
            {
                return;
            }

            var current = (Lohnlauf.LohnLaufStruct)gridViewLL.GetRow(selectedIndex);
            var upper = (Lohnlauf.LohnLaufStruct)gridViewLL.GetRow(selectedIndex - 1);

            var tmpSortKey = current.sortkey;
            current.sortkey = upper.sortkey;
            _lohnlaufDao.Save(current);

            upper.sortkey = tmpSortKey;
            _lohnlaufDao.Save(upper);

            gridViewLL.RefreshData();

            gridViewLL.FocusedRowHandle = selectedIndex - 1;
        }

        /// <summary>
        /// Mirror of Up: it stops at DataRowCount - 1, swaps sortkeys with the row below, saves
        /// both, re-sorts and moves the focus down one handle.
        /// </summary>
        private void simpleButtonDown_Click(object sender, EventArgs e)
        {
            gridViewLL.GridControl.Focus();
            var selectedIndex = gridViewLL.FocusedRowHandle;
            if (selectedIndex >= gridViewLL.DataRowCount - 1)
            {
                return;
            }

            var current = (Lohnlauf.LohnLaufStruct)gridViewLL.GetRow(selectedIndex);
            var lower = (Lohnlauf.LohnLaufStruct)gridViewLL.GetRow(selectedIndex + 1);

            var tmpSortKey = current.sortkey;
            current.sortkey = lower.sortkey;
            _lohnlaufDao.Save(current);

            lower.sortkey = tmpSortKey;
            _lohnlaufDao.Save(lower);

            gridViewLL.RefreshData();
            gridViewLL.FocusedRowHandle = selectedIndex + 1;
        }

        /// <summary>
        /// Resetting happens in LLZurücksetzenDlg; only when it returns OK is the XPO session's
        /// identity map dropped, so the reload reads objects from the database rather than cached
        /// ones, and the main form's run display is refreshed.
        /// </summary>
        private void simpleButtonLLzurücksetzen_Click(object sender, EventArgs e)
        {
            var sel = GetSelected();
            if (sel == null)
            {
                return;
            }

            var resetDlg = new LLZurücksetzenDlg {Lohnlauf = sel};
            var retVal= resetDlg.ShowDialog(this);
            if (retVal == DialogResult.OK)
            {
                XpoDef.Session.DropIdentityMap();
                LoadData();
                FormUtils.MainForm.RefreshLL();
            }
        }

        private void XtraFormLohnLaufPlanung_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out editors on the upper panel and the grid with its buttons on the lower panel. It
        /// sets MaxLength 10 for the short code and 50 for the description, makes the grid
        /// read-only and grouped by one column (year, descending), and wires the Load, row-focus,
        /// leave-row and button handlers that the methods above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLohnLaufPlanung));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.textEditAKtiv = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUnterschrift = new DevExpress.XtraEditors.LabelControl();
            this.textEditKuerzel = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditUnterschriftsdatum = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditFibudatum = new DevExpress.XtraEditors.DateEdit();
            this.memoEditBezeichnung = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlFibu = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFuerAlleUebernehmen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlKuerzel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValutaDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlValuta = new DevExpress.XtraEditors.LabelControl();
            this.dateEditAbrechnungsdatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlAbrechnungsDatum = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonLLzurücksetzen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDown = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLL = new DevExpress.XtraGrid.GridControl();
            this.gridViewLL = new CommonsUI.GridViewWithExport();
            this.gridColumnJahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAbrechnungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKürzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSortKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNeuesLL = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNeuesJahr = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAKtiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFuerAlleUebernehmen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLL)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.textEditAKtiv);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlUnterschrift);
            this.splitContainerControl1.Panel1.Controls.Add(this.textEditKuerzel);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonAbbrechen);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateEditUnterschriftsdatum);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonSave);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateEditFibudatum);
            this.splitContainerControl1.Panel1.Controls.Add(this.memoEditBezeichnung);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlFibu);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditFuerAlleUebernehmen);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlKuerzel);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlBezeichnung);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateEditValutaDatum);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlValuta);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateEditAbrechnungsdatum);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlAbrechnungsDatum);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonLLzurücksetzen);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDown);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlLL);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonUp);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonNeuesLL);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonNeuesJahr);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDelete);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 196;
            // 
            // textEditAKtiv
            // 
            resources.ApplyResources(this.textEditAKtiv, "textEditAKtiv");
            this.textEditAKtiv.Name = "textEditAKtiv";
            this.textEditAKtiv.Properties.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.textEditAKtiv.Properties.Appearance.Options.UseBackColor = true;
            this.textEditAKtiv.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAKtiv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditAKtiv.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControlUnterschrift
            // 
            resources.ApplyResources(this.labelControlUnterschrift, "labelControlUnterschrift");
            this.labelControlUnterschrift.Name = "labelControlUnterschrift";
            // 
            // textEditKuerzel
            // 
            resources.ApplyResources(this.textEditKuerzel, "textEditKuerzel");
            this.textEditKuerzel.Name = "textEditKuerzel";
            this.textEditKuerzel.Properties.MaxLength = 10;
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(this.simpleButtonAbbrechen, "simpleButtonAbbrechen");
            this.simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            this.simpleButtonAbbrechen.Click += new System.EventHandler(this.simpleButtonAbbrechen_Click);
            // 
            // dateEditUnterschriftsdatum
            // 
            resources.ApplyResources(this.dateEditUnterschriftsdatum, "dateEditUnterschriftsdatum");
            this.dateEditUnterschriftsdatum.Name = "dateEditUnterschriftsdatum";
            this.dateEditUnterschriftsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditUnterschriftsdatum.Properties.Buttons"))))});
            this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // dateEditFibudatum
            // 
            resources.ApplyResources(this.dateEditFibudatum, "dateEditFibudatum");
            this.dateEditFibudatum.Name = "dateEditFibudatum";
            this.dateEditFibudatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibudatum.Properties.Buttons"))))});
            this.dateEditFibudatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // memoEditBezeichnung
            // 
            resources.ApplyResources(this.memoEditBezeichnung, "memoEditBezeichnung");
            this.memoEditBezeichnung.Name = "memoEditBezeichnung";
            this.memoEditBezeichnung.Properties.MaxLength = 50;
            // 
            // labelControlFibu
            // 
            resources.ApplyResources(this.labelControlFibu, "labelControlFibu");
            this.labelControlFibu.Name = "labelControlFibu";
            // 
            // checkEditFuerAlleUebernehmen
            // 
            resources.ApplyResources(this.checkEditFuerAlleUebernehmen, "checkEditFuerAlleUebernehmen");
            this.checkEditFuerAlleUebernehmen.Name = "checkEditFuerAlleUebernehmen";
            this.checkEditFuerAlleUebernehmen.Properties.Caption = resources.GetString("checkEditFuerAlleUebernehmen.Properties.Caption");
            this.checkEditFuerAlleUebernehmen.CheckedChanged += new System.EventHandler(this.checkEditFuerAlleUebernehmen_CheckedChanged);
            // 
            // labelControlKuerzel
            // 
            resources.ApplyResources(this.labelControlKuerzel, "labelControlKuerzel");
            this.labelControlKuerzel.Name = "labelControlKuerzel";
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // dateEditValutaDatum
            // 
            resources.ApplyResources(this.dateEditValutaDatum, "dateEditValutaDatum");
            this.dateEditValutaDatum.Name = "dateEditValutaDatum";
            this.dateEditValutaDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValutaDatum.Properties.Buttons"))))});
            this.dateEditValutaDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControlValuta
            // 
            resources.ApplyResources(this.labelControlValuta, "labelControlValuta");
            this.labelControlValuta.Name = "labelControlValuta";
            // 
            // dateEditAbrechnungsdatum
            // 
            resources.ApplyResources(this.dateEditAbrechnungsdatum, "dateEditAbrechnungsdatum");
            this.dateEditAbrechnungsdatum.Name = "dateEditAbrechnungsdatum";
            this.dateEditAbrechnungsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAbrechnungsdatum.Properties.Buttons"))))});
            this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditAbrechnungsdatum.EditValueChanged += new System.EventHandler(this.dateEditAbrechnungsdatum_EditValueChanged);
            // 
            // labelControlAbrechnungsDatum
            // 
            resources.ApplyResources(this.labelControlAbrechnungsDatum, "labelControlAbrechnungsDatum");
            this.labelControlAbrechnungsDatum.Name = "labelControlAbrechnungsDatum";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonLLzurücksetzen
            // 
            this.simpleButtonLLzurücksetzen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonLLzurücksetzen.ImageOptions.SvgImage")));
            this.simpleButtonLLzurücksetzen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonLLzurücksetzen, "simpleButtonLLzurücksetzen");
            this.simpleButtonLLzurücksetzen.Name = "simpleButtonLLzurücksetzen";
            this.simpleButtonLLzurücksetzen.Click += new System.EventHandler(this.simpleButtonLLzurücksetzen_Click);
            // 
            // simpleButtonDown
            // 
            resources.ApplyResources(this.simpleButtonDown, "simpleButtonDown");
            this.simpleButtonDown.Appearance.Options.UseImage = true;
            this.simpleButtonDown.ImageOptions.Image = global::SM2.Properties.Resources.movedown_16x161;
            this.simpleButtonDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonDown.Name = "simpleButtonDown";
            this.simpleButtonDown.Click += new System.EventHandler(this.simpleButtonDown_Click);
            // 
            // gridControlLL
            // 
            resources.ApplyResources(this.gridControlLL, "gridControlLL");
            this.gridControlLL.MainView = this.gridViewLL;
            this.gridControlLL.Name = "gridControlLL";
            this.gridControlLL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLL});
            // 
            // gridViewLL
            // 
            this.gridViewLL.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewLL.Appearance.HeaderPanel.Font")));
            this.gridViewLL.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewLL.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewLL.ColumnPanelRowHeight = 40;
            this.gridViewLL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnJahr,
            this.gridColumnAbrechnungsdatum,
            this.gridColumnKürzel,
            this.gridColumnBezeichnung,
            this.gridColumnSortKey,
            this.gridColumnKey,
            this.gridColumnFix});
            this.gridViewLL.GridControl = this.gridControlLL;
            this.gridViewLL.GroupCount = 1;
            this.gridViewLL.Name = "gridViewLL";
            this.gridViewLL.OptionsBehavior.Editable = false;
            this.gridViewLL.OptionsCustomization.AllowGroup = false;
            this.gridViewLL.OptionsCustomization.AllowSort = false;
            this.gridViewLL.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewLL.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLL.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLL.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLL.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLL.OptionsView.ShowGroupPanel = false;
            this.gridViewLL.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLL.OptionsView.ShowIndicator = false;
            this.gridViewLL.RowHeight = 25;
            this.gridViewLL.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnJahr, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewLL.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewLL_RowStyle);
            this.gridViewLL.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewLL_FocusedRowChanged);
            this.gridViewLL.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewLL_BeforeLeaveRow);
            // 
            // gridColumnJahr
            // 
            resources.ApplyResources(this.gridColumnJahr, "gridColumnJahr");
            this.gridColumnJahr.FieldName = "fk_JahrDate";
            this.gridColumnJahr.Name = "gridColumnJahr";
            // 
            // gridColumnAbrechnungsdatum
            // 
            resources.ApplyResources(this.gridColumnAbrechnungsdatum, "gridColumnAbrechnungsdatum");
            this.gridColumnAbrechnungsdatum.FieldName = "abrechnungsdatum";
            this.gridColumnAbrechnungsdatum.Name = "gridColumnAbrechnungsdatum";
            this.gridColumnAbrechnungsdatum.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKürzel
            // 
            resources.ApplyResources(this.gridColumnKürzel, "gridColumnKürzel");
            this.gridColumnKürzel.FieldName = "kuerzel";
            this.gridColumnKürzel.Name = "gridColumnKürzel";
            // 
            // gridColumnBezeichnung
            // 
            resources.ApplyResources(this.gridColumnBezeichnung, "gridColumnBezeichnung");
            this.gridColumnBezeichnung.FieldName = "bezeichnung";
            this.gridColumnBezeichnung.Name = "gridColumnBezeichnung";
            // 
            // gridColumnSortKey
            // 
            resources.ApplyResources(this.gridColumnSortKey, "gridColumnSortKey");
            this.gridColumnSortKey.FieldName = "sortkey";
            this.gridColumnSortKey.Name = "gridColumnSortKey";
            // 
            // gridColumnKey
            // 
            resources.ApplyResources(this.gridColumnKey, "gridColumnKey");
            this.gridColumnKey.FieldName = "Id";
            this.gridColumnKey.Name = "gridColumnKey";
            // 
            // gridColumnFix
            // 
            resources.ApplyResources(this.gridColumnFix, "gridColumnFix");
            this.gridColumnFix.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnFix.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFix.FieldName = "FixierungsDatum";
            this.gridColumnFix.Name = "gridColumnFix";
            // 
            // simpleButtonUp
            // 
            resources.ApplyResources(this.simpleButtonUp, "simpleButtonUp");
            this.simpleButtonUp.ImageOptions.Image = global::SM2.Properties.Resources.moveup_16x16;
            this.simpleButtonUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonUp.Name = "simpleButtonUp";
            this.simpleButtonUp.Click += new System.EventHandler(this.simpleButtonUp_Click);
            // 
            // simpleButtonNeuesLL
            // 
            this.simpleButtonNeuesLL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonNeuesLL.ImageOptions.SvgImage")));
            this.simpleButtonNeuesLL.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonNeuesLL, "simpleButtonNeuesLL");
            this.simpleButtonNeuesLL.Name = "simpleButtonNeuesLL";
            this.simpleButtonNeuesLL.Click += new System.EventHandler(this.simpleButtonNeuesLL_Click);
            // 
            // simpleButtonNeuesJahr
            // 
            this.simpleButtonNeuesJahr.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonNeuesJahr.ImageOptions.SvgImage")));
            this.simpleButtonNeuesJahr.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonNeuesJahr, "simpleButtonNeuesJahr");
            this.simpleButtonNeuesJahr.Name = "simpleButtonNeuesJahr";
            this.simpleButtonNeuesJahr.Click += new System.EventHandler(this.simpleButtonNeuesJahr_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDelete.ImageOptions.SvgImage")));
            this.simpleButtonDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // XtraFormLohnLaufPlanung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "XtraFormLohnLaufPlanung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormLohnLaufPlanung_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormLohnLaufPlanung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAKtiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFuerAlleUebernehmen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValutaDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLL)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Because filter is an out parameter bound to the caller's field, the assignments write
        /// into that field: it is true while action runs and false afterwards. Nested uses, such as
        /// SelectLL inside Cancel, leave it false once the innermost action ends.
        /// </summary>
        private class FilterEvent
        {
            internal FilterEvent(out bool filter, Action action)
            {
                filter = true;
                action();
                filter = false;
            }
        }
    }
}
