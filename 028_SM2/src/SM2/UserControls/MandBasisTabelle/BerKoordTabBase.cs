/*
 * Provides the base for a tab that edits a company's insurance rows for one history period in a
 * grid. A subclass first calls Setup with its own controls; Setup stores them and routes the
 * grid's events to virtual hooks that the subclass can override. SetData then loads the rows for a
 * history entry into a GridViewSaveHandlerDecorator, which creates new rows and reports edits to
 * the parent form. Save writes the decorator's rows and the optional code table for the selected
 * history entry, then reloads. Setup must run before SetData, Save, IsValid or Dispose, because
 * they use the fields it assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.MandBasisTabelle;
using SM2.Properties;
using static Commons.Extensions;

namespace SM2.UserControls.MandBasisTabelle
{
    internal class BerKoordTabBase : CommonsUI.UserControls.UserControlBase, IBerKoordTab, IDisposable, IValidatable
    {
        /// <summary>
        /// Chains with a null parent, so _parent stays null for instances built this way.
        /// </summary>
        protected BerKoordTabBase() : this(null)
        {
        }

        private readonly FirmaVersicherungDao _firmaVersDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        protected readonly VersicherungInfoHelper _versicherungInfoHelper = Bootstrapper.GetInstance<VersicherungInfoHelper>();
        /// <summary>
        /// The history entry last passed to SetData; new rows are linked to it.
        /// </summary>
        protected sal_versicherungenHist VersHistory;
        protected VersicherungModel VersModel;
        private GridView _gridView;
        private GridControl _gridControl;
        private XtraUserControlVersicherungHistory2 _historyControl;
        /// <summary>
        /// Row handles that IsWriteProtected treats as protected; the list is kept by reference, so
        /// later changes made by the caller take effect.
        /// </summary>
        private List<int> _writeProtectedRows;
        private CheckEdit _showArchivedButton;
        private SplitContainerControl _splitContainerControl;
        /// <summary>
        /// Optional secondary table; every call on it is null-conditional, so a subclass may pass
        /// null to Setup.
        /// </summary>
        private IBerKoordCodeTabelle _berKoordCodeTabelle;
        private GridViewSaveHandlerDecorator<sal_firmaversicherungen> _gridViewSaveHandlerDecorator;
        private readonly VersicherungBerKoordForm _parent;
        private IContainer components;
        protected BerKoordTabBase(VersicherungBerKoordForm parent)
        {
            _parent = parent;
            InitializeComponent();
        }

        public virtual void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist)
        {
        }

        public virtual void ApplyPgFilter()
        {
        }

        public virtual void FocusedRowChanged(FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// The default accepts every edit; because the event handler copies the return value into
        /// e.Valid, an override's return value is what counts.
        /// </summary>
        public virtual bool Validate(GridView view, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = true;
            return true;
        }

        public virtual bool ValidateRow(GridView view, ValidateRowEventArgs e)
        {
            e.Valid = true;
            return true;
        }

        public virtual void CellValueChanging(CellValueChangedEventArgs e)
        {
        }

        public virtual void CustomColumnDisplayText(CustomColumnDisplayTextEventArgs w)
        {
        }

        /// <summary>
        /// Only direct children of the parent form are visited, so editors nested inside containers
        /// keep their error text.
        /// </summary>
        public void ClearAllErrorMessages()
        {
            foreach (var c in _parent.Controls)
            {
                var edit = c as BaseEdit;
                if (edit != null)
                {
                    edit.ErrorText = null;
                }
            }
        }

        /// <summary>
        /// Grid updates are suspended while the rows are saved and reloaded; the focused row is
        /// then restored by its handle, which is a position and not a specific record.
        /// </summary>
        public void Save()
        {
            var focusedRow = _gridView.FocusedRowHandle;
            _gridView.BeginDataUpdate();
            // Saves against the entry currently selected in the history control and reloads that
            // entry, so VersHistory follows it afterwards.
            var hist = _historyControl.GetSelectedVersHistory();
            _firmaVersDao.Save(hist, _gridViewSaveHandlerDecorator.GetData());
            _berKoordCodeTabelle?.Save(hist);
            SetData(VersModel, hist);
            _gridView.EndDataUpdate();
            _gridView.FocusedRowHandle = focusedRow;
            _gridView.SelectRow(focusedRow);
            // Runs after SetData, whose ApplyArchivedFilter has just replaced the grid filter.
            ApplyPgFilter();
        }

        public bool IsValid
        {
            get
            {
                // Both calls run before the results are combined, so the row is still validated
                // when posting the editor fails.
                var posted = _gridView.PostEditor();
                var updated = _gridView.UpdateCurrentRow();
                var berKoordValid = _berKoordCodeTabelle == null || _berKoordCodeTabelle != null && _berKoordCodeTabelle.Validate();
                return posted && updated && berKoordValid;
            }
        }

        public List<string> ErrorMessages { get; set; }

        protected void Setup(SplitContainerControl control, GridControl gridControl, GridView gridView, XtraUserControlVersicherungHistory2 historyControl, List<int> writeProtectedRows, CheckEdit showArchivedButton, SplitContainerControl splitContainerControl, IBerKoordCodeTabelle berKoordCodeTabelle)
        {
            _gridView = gridView;
            _gridControl = gridControl;
            _historyControl = historyControl;
            _writeProtectedRows = writeProtectedRows;
            _showArchivedButton = showArchivedButton;
            _splitContainerControl = splitContainerControl;
            _berKoordCodeTabelle = berKoordCodeTabelle;

            _berKoordCodeTabelle?.SetParent(_parent);

            // The Archived == true filter is only the starting state; ApplyArchivedFilter in
            // SetData replaces it.
            _splitContainerControl.ShowCaption = false;

            _gridView.OptionsView.ShowIndicator = true;
            _gridView.OptionsSelection.EnableAppearanceFocusedCell = true;
            _gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            _gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            _gridView.ActiveFilterCriteria = new BinaryOperator("Archived", true);

            _gridControl.UseEmbeddedNavigator = true;

            _historyControl.SelectionChanged += versHistory_SelectionChanged;
            _showArchivedButton.CheckedChanged += ShowArchivedButtonChecked;

            _gridView.ValidatingEditor += gridViewBerechKoordinaten_ValidatingEditor;
            _gridView.FocusedRowChanged += gridViewBerechKoordinaten_FocusedRowChanged;
            _gridView.CustomColumnDisplayText += gridViewBerechKoordinaten_CustomColumnDisplayText;
            _gridView.ValidateRow += gridViewBerechKoordinaten_ValidateRow;
            _gridViewSaveHandlerDecorator = new GridViewSaveHandlerDecorator<sal_firmaversicherungen>(_gridView, _gridControl)
                .CellValueChanging(gridViewBerechKoordinaten_CellValueChanging)
                .NewObjectHandler((fVers, datasource) =>
                {
                    // Each new code number is one above the highest among the rows the decorator
                    // holds, including archived rows, or 1 when there are none; for example, codes
                    // 1, 2 and 5 give 6.
                    var codenr = datasource.IsNotNullOrEmpty() ? datasource.Max(x => x.key.codenummer) + 1 : 1;
                    fVers.key = FirmaVersicherungDao.GetNextKey(codenr);
                    fVers.insertdate = DateTime.Now;
                    fVers.insertmachine = Environment.MachineName;
                    fVers.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                    // Links the new row to the history entry loaded by the last SetData, not to
                    // the current selection in the history control.
                    fVers.fk_versicherungenHist = VersHistory;
                    fVers.Archived = false;
                    return fVers;
                })
                .DirtyFlagHandler(OnDirtyFlagChanged)
                .AfterNavigationButtonsClick(HandleAfterNavButtonClick);
        }

        /// <summary>
        /// The flag value is ignored: every notification marks the parent form dirty, and nothing
        /// here clears it.
        /// </summary>
        private void OnDirtyFlagChanged(bool dirty)
        {
            _parent.SetDirty();
        }

        protected virtual void HandleAfterNavButtonClick(NavigatorButtonType type, sal_firmaversicherungen fVerischerung)
        {
        }

        private void ShowArchivedButtonChecked(object sender, EventArgs e)
        {
            ApplyArchivedFilter();
        }

        protected Func<sal_firmaversicherungen, int, bool> WriteProtectedRows()
        {
            return IsWriteProtected;
        }

        protected bool IsCustomerSpecific(sal_firmaversicherungen vers, int rowHandler)
        {
            return !IsWriteProtected(vers, rowHandler);
        }

        /// <summary>
        /// A row is protected only if it has an insurance type along its history link and its
        /// handle is in _writeProtectedRows; a row with a missing link anywhere in that chain is
        /// never protected.
        /// </summary>
        protected bool IsWriteProtected(sal_firmaversicherungen vers, int rowHandler)
        {
            if (vers?.fk_versicherungenHist?.fk_versicherung?.VersTyp == null)
            {
                return false;
            }

            return _writeProtectedRows.Contains(rowHandler);
        }


        private void gridViewBerechKoordinaten_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            CellValueChanging(e);
        }

        private void gridViewBerechKoordinaten_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FocusedRowChanged(e);
        }

        private void gridViewBerechKoordinaten_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = Validate(sender as GridView, e);
        }

        private void gridViewBerechKoordinaten_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            e.Valid = ValidateRow(sender as GridView, e);
        }

        private void gridViewBerechKoordinaten_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            CustomColumnDisplayText(e);
        }

        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Stores the model and history, syncs the history control and the code table, loads the
        /// rows sorted by code number, and reapplies the archived filter.
        /// </summary>
        public void SetData(VersicherungModel model, sal_versicherungenHist hist)
        {
            VersHistory = hist;
            VersModel = model;
            _historyControl.SetData(model.Id, hist);
            _berKoordCodeTabelle?.SetVersHistory(hist, null);
            // When the data access returns null, the decorator keeps its previous rows.
            var vers = _firmaVersDao.GridData(hist);
            if (vers != null)
                _gridViewSaveHandlerDecorator.Datasource(vers.OrderBy(x => x.key.codenummer).ToList());

            ApplyArchivedFilter();
        }

        /// <summary>
        /// The decorator is disposed before its grid's event handlers are detached; only the
        /// handlers listed here are removed.
        /// </summary>
        public void Dispose()
        {
            _gridViewSaveHandlerDecorator.Dispose();
            _showArchivedButton.CheckedChanged -= ShowArchivedButtonChecked;

            _gridView.ValidatingEditor -= gridViewBerechKoordinaten_ValidatingEditor;
            _gridView.FocusedRowChanged -= gridViewBerechKoordinaten_FocusedRowChanged;
            _gridView.CustomColumnDisplayText -= gridViewBerechKoordinaten_CustomColumnDisplayText;
            base.Dispose();
        }

        /// <summary>
        /// Handels the ArchiveMenu
        /// </summary>
        protected void ArchiveMenuClicked(object sender, EventArgs e)
        {
            OnUnArchiveMenuClicked(sender, e, true);
        }

        /// <summary>
        /// Handels the UnArchiveMenu
        /// </summary>
        protected void UnArchiveMenuClicked(object sender, EventArgs e)
        {
            OnUnArchiveMenuClicked(sender, e, false);
        }

        /// <summary>
        /// Handels the UnArchiveMenu for both ArchiveMenu and UnArchiveMenu
        /// </summary>
        protected virtual bool OnUnArchiveMenuClicked(object sender, EventArgs e, bool archive)
        {
            // Menu items carry their row in Tag; any other sender or tag returns false and changes
            // nothing.
            var menu = sender as DXMenuItem;

            if (!(menu?.Tag is sal_firmaversicherungen fVersicherung))
            {
                return false;
            }

            if (archive)
            {
                // The usage check runs only when archiving; restoring an entry is never blocked.
                var result = _versicherungInfoHelper.FindWhoIsUsingPGAndWhenFromCurrentTimeline(VersModel, fVersicherung);
                if (result.Any())
                {
                    var mbox = new XtraFormMemoBox()
                        .Title("Warnung")
                        .MessageTop(Resources.MBT_CannotArchive_SinceUsed_Top)
                        .Content(BizHelper.ToString(result))
                        .MessageBottom(Resources.MBT_CannotArchive_SinceUsed_Bottom);
                    // The warning is modal, and the method returns false without changing the row.
                    mbox.ShowDialog(this);
                    return false;
                }
            }

            // Writes the flag straight through the data access instead of through Save;
            // RefreshData reapplies the grid filter, so a newly archived row disappears unless
            // archived rows are shown.
            _firmaVersDao.SetArchived(fVersicherung, archive);

            _gridView.RefreshData();
            return true;
        }

        /// <summary>
        /// Exact comparison with zero: both 0.0 and -0.0 count as not set, while tiny non-zero
        /// values count as set.
        /// </summary>
        protected bool IsValueNotSet(double value)
        {
            return value.Equals(0);
        }

        /// <summary>
        /// Reloads with a wait cursor; the code table loads its data only after SetData has passed
        /// it the new history.
        /// </summary>
        private void versHistory_SelectionChanged(object sender, GenericEventArgs<sal_versicherungenHist> e)
        {
            using (new WaitCursor())
            {
                SetData(VersModel, e.Data);
                _berKoordCodeTabelle?.LoadData();
            }
        }

        private void ApplyArchivedFilter()
        {
            // When checked, a null criteria removes the filter and shows every row; otherwise only
            // rows with Archived == false are shown. The same criteria is handed to the code
            // table.
            var criteria = Convert.ToBoolean(_showArchivedButton.Checked) ? null : new BinaryOperator("Archived", false);

            _gridView.ActiveFilterCriteria = criteria;
            _gridView.RefreshData();
            _berKoordCodeTabelle?.ApplyArchivedFilter(criteria);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BerKoordTabBase));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "BerKoordTabBase";
            ResumeLayout(false);
        }
    }
}
