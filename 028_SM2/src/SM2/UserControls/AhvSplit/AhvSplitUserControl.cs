/*
 * Shows a list of employees taken from the keys of AhvSplitParameters.EmployeeSplits and an editor
 * for the split of the focused employee. When the focused row changes, that employee's IAhvSplit
 * goes into the content panel. When the user tries to leave the row, ValidateUI checks the input
 * and UpdateAndValidateSplitInfo writes it back; if the check fails, focus stays on the row. The
 * check box switches between two modes: a follow-up delivery date, or a list of split items that
 * must cover the report year and add up to the AHV wage. Controller must be assigned before
 * AhvSplitParameters, because ToUI refreshes the employee grid controller and only the Controller
 * setter creates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Payroll.Model.API;
using Payroll.Model.Impl;
using SM2.BIZ;
using Commons;
using SM2.Dialogs;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using Commons.API.i18n;
using Payroll.Model;

namespace SM2.UserControls.AhvSplit
{
    /// <summary>
    /// Benutzer-Steuerelement, in das der Benutzer zusätzliche AHV-Lohn-Aufteilung für eine oder mehrere Mitarbeiter
    /// erfasst.
    /// </summary>
    public partial class AhvSplitUserControl: XtraUserControl, IAhvSplitView
    {
        #region Fields

        /// <summary>
        /// Split of the focused employee. LoadSplits, LoadLohnarten, the insert, edit and delete
        /// actions and the Leave handler all read it. It stays null until UpdateContentPanel finds
        /// an entry for a focused row.
        /// </summary>
        private IAhvSplit _currentSplit = null;
        private GridWithActionsController<IAhvSplitItem> _splitGridController;
        private SimpleGridController<Payroll.Model.PersBrowserStruct> _employeeGridController;
        private SimpleGridController<UIModel.LohnartDetails> _lohnartGridController;
        /// <summary>
        /// Starts as an empty instance so LoadData has something to read before the property is
        /// assigned.
        /// </summary>
        private SM2.UIModel.AhvSplitParameters _ahvSplitParameters = new SM2.UIModel.AhvSplitParameters();
        private SM2.Controllers.AhvSplitController _controller;
        private readonly MouseScrollController _mouseController;

        #endregion

        #region Constructor

				/// <summary/>
        public AhvSplitUserControl()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Both elements stay hidden at start; labelControlDetails_Click shows the flyout and
            // ValidateUI shows the error label.
            flyoutPanelDetails.Hide();
            labelControlError.Visible = false;
        }

        #endregion

        #region Properties

        /// <summary></summary>
        public System.Windows.Forms.UserControl UserControl
        {
            get { return this; }
        }

        /// <summary>
        /// Controller, der benutze wird um Details der Lohnart darzustellen
        /// </summary>
        public SM2.Controllers.AhvSplitController Controller
        {
            get { return _controller; }
            set
            {
                // Assigning null is ignored, so the previous controller and all grid controllers
                // stay in place.
                if (value == null) return;

                _controller = value;

                // All three grid controllers are built here, each bound to its designer grid and
                // the logged-in user's login name. Each one reloads through its DataSourceAction
                // when refreshed.
                _lohnartGridController = new SimpleGridController<UIModel.LohnartDetails>(this.gridControlDetails, SessionManager.Current.LoggedInUser.Loginname)
                    .DataSourceAction(() => LoadLohnarten())
                    .Initialize();

                // The add, edit and delete bar buttons are wired to DoInsertSplit, DoEditSplit and
                // DoDeleteSplit. Rows come from LoadSplits.
                _splitGridController = (GridWithActionsController<IAhvSplitItem>)new GridWithActionsController<IAhvSplitItem>(this.gridControlAufteilung, SessionManager.Current.LoggedInUser.Loginname)
                    .InsertAction(this.barButtonItemAdd, () => DoInsertSplit())
                    .EditAction(this.barButtonItemEdit, v => DoEditSplit(v))
                    .DeleteAction(this.barButtonItemDelete, v => DoDeleteSplit(v))
                    .DataSourceAction(() => LoadSplits())
                    .Initialize();

                _employeeGridController = new SimpleGridController<Payroll.Model.PersBrowserStruct>(this.gridControlEmployees, SessionManager.Current.LoggedInUser.Loginname)
                    .DataSourceAction(() => LoadData())
                    .FocusedRowChangedAction((i, item) => { UpdateContentPanel(item); })
                    .BeforeLeaveRowAction(
                        (p, e) =>
                        {
                            IAhvSplit currentSplitInfo;
                            // An employee with no entry in EmployeeSplits can be left freely.
                            // Otherwise the editor is validated and written back into that
                            // employee's split, and a false result keeps focus on the row.
                            if (!_ahvSplitParameters.EmployeeSplits.TryGetValue(p, out currentSplitInfo)) return;
                            var isValid = UpdateAndValidateSplitInfo(currentSplitInfo);
                            e.Allow = isValid;
                        })
                    .Initialize();
            }
        }

        /// <summary>
        /// Parameter, die zusätzliche Informationen enthalten, die für die AHV-Split notwendig sind.
        /// </summary>
        public SM2.UIModel.AhvSplitParameters AhvSplitParameters
        {
            get { return _ahvSplitParameters; }
            set
            {
                // ToUI returns early on null, and LoadData then gives an empty employee list.
                _ahvSplitParameters = value;
                ToUI();
            }
        }

        #endregion

        #region Public Methodes

        /// <summary>
        /// Validiert Eingabefelder der UI
        /// </summary>
        /// <returns>true, wenn korrekt, ansonsten false</returns>
        public bool ValidateUI()
        {
            // Clears earlier error state first, so a message from an older failure does not remain
            // after a check that passes.
            dateEditNachMeldung.ErrorText = null;
            labelControlError.Text = null;
            labelControlError.Visible = false;

            // In follow-up mode only the date matters; the split items are not checked at all.
            if (checkEditNotPossible.Checked)
            {
                if (dateEditNachMeldung.EditValue == null)
                {
                    dateEditNachMeldung.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                    // The message goes onto the date editor. The label is shown with its text
                    // cleared.
                    labelControlError.Visible = true;
                    return false;
                }

                // Only the years are compared. With report year 2023, 2023-03-15 passes and
                // 2022-12-31 fails.
                if (dateEditNachMeldung.DateTime.Year < _ahvSplitParameters.MeldeJahr.Year)
                {
                    dateEditNachMeldung.ErrorText = string.Format(Properties.Resources.AhvSplitFormDialog_ValidateUI_Meldedatum_muss_grösser_gleich__0__sein, _ahvSplitParameters.MeldeJahr.Year);
                    labelControlError.Visible = true;
                    return false;
                }

                return true;
            }
            else
            {
                // Reads the rows currently held by the split grid controller, not
                // _currentSplit.SplitItems directly.
                var splits = this._splitGridController.GetData();
                if (splits.IsNullOrEmpty())
                {
                    labelControlError.Text = Properties.Resources.AhvSplitFormDialog_ValidateUI_Keine_Aufteilung_vorhanden;
                    labelControlError.Visible = true;
                    return false;
                }

                // Only the first item in the report year is checked below. Items for other years
                // are not checked for a negative amount.
                var meldeJahrSplit = splits.FirstOrDefault(x => x.Date.Year == _ahvSplitParameters.MeldeJahr.Year);
                if (meldeJahrSplit == null)
                {
                    labelControlError.Text = string.Format(Properties.Resources.AhvSplitFormDialog_ValidateUI_Das_Meldejahr__0__muss_erfasst_sein, _ahvSplitParameters.MeldeJahr.Year);
                    labelControlError.Visible = true;
                    return false;
                }

                if (meldeJahrSplit.Income < 0)
                {
                    labelControlError.Text = string.Format(Properties.Resources.AhvSplitFormDialog_ValidateUI_Die_AHV_Lohn_Aufteilung_in_Meldejahr__0__muss___0_sein, _ahvSplitParameters.MeldeJahr.Year);
                    labelControlError.Visible = true;
                    return false;
                }

                // Exact decimal equality against the read-only AHV wage field. With a wage of
                // 50000, items 30000 and 20000 pass, while 30000 and 19999.95 fail.
                if (splits.Sum(x => x.Income) != spinEditAhvLohn.Value)
                {
                    labelControlError.Text = string.Format(Properties.Resources.AhvSplitFormDialog_ValidateUI_Die_Summe_der_Aufteilung_muss__0__entsprechen, spinEditAhvLohn.Value);
                    labelControlError.Visible = true;
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Private Methodes

        /// <summary>
        /// Methode, die die benutze zu AhvSplitParameter verwendet.
        /// </summary>
        private void ToUI()
        {
            if (_ahvSplitParameters == null) return;

            // Unchecking fires checkEditNotPossible_CheckedChanged, which shows the split panel
            // again and hides the date field.
            checkEditNotPossible.Checked = false;
            labelControlError.Visible = false;

            // Re-runs LoadData, so the employee list is rebuilt from the new parameters.
            _employeeGridController.Refresh();
        }

        /// <summary>
        /// Methode, um die Mitarbeiter mit Splittings zu laden.
        /// </summary>
        private List<PersBrowserStruct> LoadData()
        {
            if (_ahvSplitParameters == null || _ahvSplitParameters.EmployeeSplits.IsNullOrEmpty() ||
                _ahvSplitParameters.EmployeeSplits.Keys.IsNullOrEmpty())
            {
                return new List<PersBrowserStruct>();
            }

            // The dictionary keys themselves become the grid rows. This is why the rows passed
            // back in the focus and leave callbacks can be looked up with TryGetValue.
            return _ahvSplitParameters.EmployeeSplits.Keys.ToList();
        }

        /// <summary>
        /// Methode, um das Datum der Nachmeldung zu bearbeiten.
        /// </summary>
        private void checkEditNotPossible_CheckedChanged(object sender, EventArgs e)
        {
            // The date field and the split panel are never visible at the same time.
            dateEditNachMeldung.Visible = checkEditNotPossible.Checked;
            labelControlNachmeldung.Visible = checkEditNotPossible.Checked;
            panelControlAufteilung.Visible = !checkEditNotPossible.Checked;
        }

        /// <summary>
        /// Methode, die die Validation validiert und Änderungen im Benutzteroberfläche abspeichert.
        /// </summary>
        /// <param name="splitInfo">Ahv Split</param>
        private bool UpdateAndValidateSplitInfo(IAhvSplit splitInfo)
        {
            // Nothing is written unless ValidateUI passes, so a failed check leaves the split
            // exactly as it was.
            if (!ValidateUI()) return false;

            splitInfo.Income = spinEditAhvLohn.Value;
            // The date is kept only in follow-up mode; in split mode it is cleared to null.
            splitInfo.Additionaldeliverydate = (checkEditNotPossible.Checked) ? dateEditNachMeldung.DateTime : (DateTime?)null;
            I18nUtils.SetBemerkung(splitInfo, memoEditBemerkung.Text);
            // Replaces the split's item list with whatever the grid controller currently holds.
            splitInfo.SplitItems = this._splitGridController.GetData();

            return true;
        }

        /// <summary>
        /// Methode, die die Informationen des benutzenden Mitarbeiters benutzt
        /// </summary>
        /// <param name="p">Mitarbeiter</param>
        private void UpdateContentPanel(PersBrowserStruct p )
        {
            if (p == null) return;

            IAhvSplit currentSplitInfo;
            if (!_ahvSplitParameters.EmployeeSplits.TryGetValue(p, out currentSplitInfo)) return;

            _currentSplit = currentSplitInfo;
            spinEditAhvLohn.Value = _currentSplit.Income;
            // Shows only the four-digit year of the split's date, for example 2023.
            textEditMeldejahr.Text = $"{_currentSplit.Date:yyyy}";

            // Checking the box here also switches the view to the date field through
            // CheckedChanged. Only the other branch loads the remark and refreshes the split grid.
            if (_currentSplit.Additionaldeliverydate.HasValue)
            {
                checkEditNotPossible.Checked = true;
                dateEditNachMeldung.DateTime = _currentSplit.Additionaldeliverydate.Value;
            }
            else
            {
                checkEditNotPossible.Checked = false;
                dateEditNachMeldung.EditValue = null;
                memoEditBemerkung.Text = I18nUtils.GetBemerkung(_currentSplit);

                // Makes the split grid re-read LoadSplits from the split just stored in
                // _currentSplit.
                _splitGridController.Refresh();
            }
        }

        /// <summary>
        /// Methode, die die Splittings des benutzenden Mitarbeiters zurück gibt.
        /// </summary>
        /// <returns>Liste der AHV Splitting-Betrag </returns>
        private List<IAhvSplitItem> LoadSplits()
        {
            // When items exist, the split's own list is returned. The in-place Add, Remove and
            // index assignment in the action methods therefore change the same list the grid was
            // loaded from.
            if (_currentSplit == null || _currentSplit.SplitItems.IsNullOrEmpty()) return new List<IAhvSplitItem>();

            return _currentSplit.SplitItems;
        }

        /// <summary>
        /// Methode, um ein neues Splitting dem Mitarbeiter hinzufügen.
        /// Gibt auch an upserier von der Aufteilung Dialogue(AhvSplitItemEditDlg) welche Ansicht sie haben soll.
        /// Validiert auch die Daten auf der Benutzenoberfläche nachdem das Splitting hinzugefügt wurde.
        /// </summary>
        /// <returns>AhvSplit Item </returns>
        private IAhvSplitItem DoInsertSplit()
        {
            // The new item is prefilled with its owning split and the report year's date, so the
            // dialog starts in the year that ValidateUI requires.
            AhvSplitItemEditDlg insertF = new AhvSplitItemEditDlg()
            {
                IsEditing = false,
                Model = new Payroll.Model.Impl.AhvSplitItem
                {
                    FkAhvSplit = _currentSplit,
                    Date = _ahvSplitParameters.MeldeJahr
                }
            };

            // On cancel, nothing is added and null is returned.
            if (insertF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _currentSplit.SplitItems.Add(insertF.Model);
                // Re-validates at once, so the error label reflects the new total without waiting
                // for a row change.
                ValidateUI();

                return insertF.Model;
            }

            return null;
        }

        /// <summary>
        /// Methode, um Splittings vom Benutzenden Mitarbeiter zu löschen.
        /// </summary>
        /// <param name="item">AhvSplitItem</param>
        private void DoDeleteSplit(IAhvSplitItem item)
        {
            // Removes the item directly from the split, with no confirmation step in this method,
            // then updates the error label.
            _currentSplit.SplitItems.Remove(item);
            ValidateUI();
        }

        /// <summary>
        /// Methode, um Splittings vom Benutzenden Mitarbeiter abzuändern.
        /// </summary>
        /// <param name="item">AhvSplitItem</param>
        private void DoEditSplit(IAhvSplitItem item)
        {
            AhvSplitItemEditDlg editF = new AhvSplitItemEditDlg()
            {
                IsEditing = true,
                Model = item
            };

            if (editF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The dialog receives the item itself as Model. If its Model is not found in the
                // list, nothing is stored and no validation runs.
                var index = _currentSplit.SplitItems.IndexOf(editF.Model);

                if (index >= 0)
                {
                    _currentSplit.SplitItems[index] = editF.Model;
                    ValidateUI();
                }
            }
        }

        /// <summary>
        /// Methode, um die Details von der Lohnart.
        /// </summary>
        /// <returns>Liste der Details</returns>
        private List<UIModel.LohnartDetails> LoadLohnarten() => this._controller?.GetDetails(this._currentSplit);

        /// <summary>
        /// Methode, um Details von der Lohnart aufzumachen
        /// </summary>
        private void labelControlDetails_Click(object sender, EventArgs e)
        {
            // Reloads the details before showing them, so the flyout reflects the split focused at
            // click time.
            _lohnartGridController.Refresh();
            flyoutPanelDetails.ShowBeakForm();
        }

        /// <summary>
        /// Methode, die aufgerufen wird wenn Seite aufgemachen wird
        /// </summary>
        private void AhvSplitUserControl_Load(object sender, EventArgs args)
        {
            if (DesignMode) return;
        }

        /// <summary>
        /// Methode, die die Validation validiert und Änderungen im Benutzteroberfläche abspeichert.
        /// </summary>
        private void AhvSplitUserControl_Leave(object sender, EventArgs e)
        {
            // Writes the editor back into the current split when focus leaves the control. The
            // result is ignored, so invalid input leaves the split unchanged but does not block
            // leaving.
            UpdateAndValidateSplitInfo(_currentSplit);
        }

        #endregion

    }
}
