/*
 * Edits one employee's secondary-employment record for the current payroll period, entered in one
 * of three modes: a total employment percentage, a total withholding-tax wage, or a grid of detail
 * rows that each carry either a percentage or a wage. Load reads the employee's current position
 * and the existing record for the payroll month, selects the matching radio option and fills the
 * editors and grid. OK runs ValidateUI, then Store writes the parent record, saves the detail rows
 * under its Id and deletes the rows queued in _toRemoveDetails. The radio group's item order must
 * match the integer values of NebenbeschType, because SelectedIndex is cast to and from that enum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;

namespace SM2.Dialogs
{
    internal partial class QstNebenBeschäftigungenForm : XtraForm
    {
        #region Fields

        private readonly QstNebenbeschItemDao _qstNebenbeschItemDao = Bootstrapper.GetInstance<QstNebenbeschItemDao>();
        private readonly QstNebenbeschDao _qstNebenbeschDao = Bootstrapper.GetInstance<QstNebenbeschDao>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        /// <summary>
        /// Current position of the employee, loaded in Load; its Stelle_Pensum is read by Store, by
        /// the row validation sum and by the position label.
        /// </summary>
        private sal_xxmitarbeiterstelle _stelle;
        private readonly BindingList<QstNebenbeschäftigungsItem> _datasourceDetails;

        /// <summary>
        /// Detail rows removed in the UI that still exist in storage; they are deleted only at the
        /// end of Store, so Cancel leaves them untouched.
        /// </summary>
        private readonly List<QstNebenbeschäftigungsItem> _toRemoveDetails = new List<QstNebenbeschäftigungsItem>();
        private readonly MouseScrollController _mouseController;

        #endregion

        #region Construction and Destruction

        public QstNebenBeschäftigungenForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            labelControlError.Visible = false;
            // The grid is rebound to this list, replacing the designer's binding source; AllowNew
            // is what lets barButtonItemAdd_ItemClick call AddNew.
            _datasourceDetails = new BindingList<QstNebenbeschäftigungsItem>
            {
                AllowNew = true,
                AllowEdit = true,
                AllowRemove = true
            };
            gridControlNebenerwerb.DataSource = _datasourceDetails;
        }

        #endregion

        #region overridden methods


        public int MitarbeiterId { get; set; }

        #endregion

        #region events

        /// <summary>
        /// Closes without calling Store, so edits and queued deletions are dropped.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validation comes first; Store runs only when every check for the selected mode passes.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI()) return;
            DialogResult = DialogResult.OK;
            Store();
            Close();
        }

        /// <summary>
        /// Clears every earlier error first, then checks only the inputs of the selected mode and
        /// collects a single pass or fail result.
        /// </summary>
        private bool ValidateUI()
        {
            var result = true;
            spinEditGesamtBeschGrad.ErrorText = null;
            spinEditGesatQstLohn.ErrorText = null;
            labelControlError.Text = null;
            labelControlError.Visible = false;


            // With no option selected (index -1) the cast matches no case and the default branch
            // throws.
            var selectedType = (NebenbeschType)radioGroupWahl.SelectedIndex;

            switch (selectedType)
            {
                case NebenbeschType.Pensum:
                    if (Convert.ToDouble(spinEditGesamtBeschGrad.EditValue) <= 0)
                    {
                        spinEditGesamtBeschGrad.ErrorImageOptions.SvgImage = Resources.ErrorBadge;
                        spinEditGesamtBeschGrad.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
                        spinEditGesamtBeschGrad.ErrorText = Resources.QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_muss_grösser_0_sein;
                        result = false;
                    }
                    // Above 100 only shows a warning icon; result stays true, so the value can
                    // still be saved. The designer also limits this spin edit to 1 through 100.
                    if (Convert.ToDouble(spinEditGesamtBeschGrad.EditValue) > 100)
                    {
                        spinEditGesamtBeschGrad.ErrorText = Resources.QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_ist_grösser_al_100_;
                        spinEditGesamtBeschGrad.ErrorImageOptions.SvgImage = Resources.Warning;
                        spinEditGesamtBeschGrad.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
                    }
                    break;
                case NebenbeschType.QstLohn:
                    if (Convert.ToDouble(spinEditGesatQstLohn.EditValue) <= 0)
                    {
                        spinEditGesatQstLohn.ErrorText = Resources.QstNebenBeschäftigungenForm_ValidateUI_Gesamt_Bruttoeinkommen_muss_grösser_0_sein;
                        result = false;
                    }
                    break;
                case NebenbeschType.Nebenbeschäftigung:
                    // Closing the edit form and committing the current row pushes pending grid
                    // edits into _datasourceDetails and runs ValidateRow; a refusal from either
                    // fails validation.
                    if (!gridViewNebenerwerb.CloseEditForm()) result = false;
                    if (!gridViewNebenerwerb.UpdateCurrentRow()) result = false;
                    if (_datasourceDetails.IsNullOrEmpty())
                    {
                        labelControlError.Visible = true;
                        labelControlError.Text = Resources.QstNebenBeschäftigungenForm_ValidateUI_Bitte_Nebenerwerbdetails_erfassen;
                        result = false;
                    }
                    // Every item is checked, so the error label ends up showing the message of the
                    // last failing item.
                    foreach (var detail in _datasourceDetails)
                    {
                        if (!ValidateItem(detail)) result = false;
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return result;
        }

        /// <summary>
        /// Requires a name and exactly one of Pensum or QstLohn, greater than 0. Example: Pensum 20
        /// with QstLohn null passes; Pensum 20 with QstLohn 500 fails. A Pensum above 100 writes a
        /// warning to the label but still returns true.
        /// </summary>
        private bool ValidateItem(QstNebenbeschäftigungsItem item)
        {
            if (item.Bezeichnung.IsNullOrEmpty())
            {
                labelControlError.Visible = true;
                labelControlError.Text = Resources.QstNebenBeschäftigungenForm_ValidateItem_Bezeichnung_darf_nicht_leer_sein;
                return false;
            }

            if (item.Pensum.HasValue && item.QstLohn.HasValue)
            {
                labelControlError.Visible = true;
                labelControlError.Text = item.Bezeichnung + ":" + Resources.QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Nur_Pensum_oder_QstLohn_dürfen_erfasst_werden;
                return false;
            }

            if (!item.Pensum.HasValue && !item.QstLohn.HasValue)
            {
                labelControlError.Visible = true;
                labelControlError.Text = item.Bezeichnung + ":" + Resources.QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Entwerder_Lohn_oder_Pensum_müssen_erfasst_werden;
                return false;
            }

            if (item.Pensum.HasValue && item.Pensum.Value <= 0)
            {
                labelControlError.Visible = true;
                labelControlError.Text = item.Bezeichnung + ":" + Resources.QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_muss_grösser_0_sein;
                return false;
            }

            if (item.QstLohn.HasValue && item.QstLohn.Value <= 0)
            {
                labelControlError.Visible = true;
                labelControlError.Text = item.Bezeichnung + ":" + Resources.QstNebenBeschäftigungenForm_ValidateUI_Gesamt_Bruttoeinkommen_muss_grösser_0_sein;
                return false;
            }
            if (item.Pensum.HasValue && item.Pensum.Value > 100)
            {
                labelControlError.Visible = true;
                labelControlError.Text = item.Bezeichnung + ":" + Resources.QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_ist_grösser_al_100_;
            }

            return true;
        }



        /// <summary>
        /// Without a Pensum on the current position it shows an error and writes nothing.
        /// </summary>
        private void Store()
        {
            if (!_stelle.Stelle_Pensum.HasValue)
            {
                NotificationHandler.ShowError(this, Resources.QstNebenBeschäftigungenForm_CalculateResultAndStore_Stelle_hat_kein_Pensum_definiert_);
                return;
            }

            // Loads the parent record for the current payroll key and overwrites its fields, so
            // each save updates that record rather than keeping its old values.
            var toSave = _qstNebenbeschDao.Get(MitarbeiterId, Lohnlauf.AktuellerKey);

            switch ((NebenbeschType)radioGroupWahl.SelectedIndex)
            {
                // In the two total modes the unused value is nulled and all detail rows are queued
                // for deletion, so only one kind of data remains stored.
                case NebenbeschType.Pensum:
                    toSave.Typ = NebenbeschType.Pensum;
                    toSave.Pensum = Convert.ToDouble(spinEditGesamtBeschGrad.Value);
                    toSave.QstLohn = null;
                    if (_datasourceDetails.IsNotNullOrEmpty())
                    {
                        _toRemoveDetails.AddRange(_datasourceDetails);
                        _datasourceDetails.Clear();
                    }
                    break;
                case NebenbeschType.QstLohn:
                    toSave.Typ = NebenbeschType.QstLohn;
                    toSave.QstLohn = Convert.ToDouble(spinEditGesatQstLohn.Value);
                    toSave.Pensum = null;
                    if (_datasourceDetails.IsNotNullOrEmpty())
                    {
                        _toRemoveDetails.AddRange(_datasourceDetails);
                        _datasourceDetails.Clear();
                    }
                    break;
                // In detail mode both totals are nulled; the values live only in the detail rows
                // saved below.
                case NebenbeschType.Nebenbeschäftigung:
                    toSave.Typ = NebenbeschType.Nebenbeschäftigung;
                    toSave.QstLohn = null;
                    toSave.Pensum = null;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The parent is saved before its items so each item receives toSave.Id as it stands
            // after this save.
            _qstNebenbeschDao.Save(toSave);

            if (_datasourceDetails.IsNotNullOrEmpty())
            {
                _datasourceDetails.ToList().ForEach(x =>
                {
                    x.FKQstNebenBeschäftigungId = toSave.Id;
                    _qstNebenbeschItemDao.Save(x);
                });
            }

            // Deletions run last and the queue is cleared, so a second Store does not delete the
            // same rows again.
            if (_toRemoveDetails.IsNotNullOrEmpty())
            {
                _toRemoveDetails.ForEach(x => _qstNebenbeschItemDao.Delete(x));
                _toRemoveDetails.Clear();
            }
        }

        /// <summary>
        /// Shows only the editor of the selected mode; with index -1 none of the three is visible.
        /// The add and delete buttons exist only in detail mode.
        /// </summary>
        private void radioGroupWahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selection = (NebenbeschType)radioGroupWahl.SelectedIndex;

            spinEditGesamtBeschGrad.Visible = selection == NebenbeschType.Pensum;
            spinEditGesatQstLohn.Visible = selection == NebenbeschType.QstLohn;
            gridControlNebenerwerb.Visible = selection == NebenbeschType.Nebenbeschäftigung;
            barButtonItemAdd.Visibility = selection == NebenbeschType.Nebenbeschäftigung ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemDelete.Visibility = selection == NebenbeschType.Nebenbeschäftigung ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Suppresses the grid's own error dialog for an invalid row; the column errors set in
        /// ValidateRow are the feedback the user sees.
        /// </summary>
        private void gridViewNebenerwerb_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        /// <summary>
        /// Checks stop at the first failure and mark the row invalid: name, positive values, then
        /// exactly one of Pensum or QstLohn.
        /// </summary>
        private void gridViewNebenerwerb_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            var item = e.Row as QstNebenbeschäftigungsItem;
            if (item == null) return;

            labelControlError.Visible = false;
            gridViewNebenerwerb.ClearColumnErrors();

            if (string.IsNullOrEmpty(item.Bezeichnung))
            {
                gridViewNebenerwerb.SetColumnError(colBezeichnung, Resources.Allgemein_Bitte_ausfüllen);
                e.Valid = false;
                return;
            }

            if (item.Pensum.HasValue && item.Pensum.Value <= 0)
            {
                gridViewNebenerwerb.SetColumnError(colPensum, Resources.QstNebenBeschäftigungenForm_ValidateUI_Beschäftigungsgrad_muss_grösser_0_sein);
                e.Valid = false;
                return;
            }

            if (item.QstLohn.HasValue && item.QstLohn.Value <= 0)
            {
                gridViewNebenerwerb.SetColumnError(colQstLohn, Resources.QstNebenBeschäftigungenForm_ValidateUI_Gesamt_Bruttoeinkommen_muss_grösser_0_sein);
                e.Valid = false;
                return;
            }

            if (!item.QstLohn.HasValue && !item.Pensum.HasValue)
            {
                gridViewNebenerwerb.SetColumnError(colPensum, Resources.QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Entwerder_Lohn_oder_Pensum_müssen_erfasst_werden);
                gridViewNebenerwerb.SetColumnError(colQstLohn, Resources.QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Entwerder_Lohn_oder_Pensum_müssen_erfasst_werden);
                e.Valid = false;
                return;
            }

            if (item.QstLohn.HasValue && item.Pensum.HasValue)
            {
                gridViewNebenerwerb.SetColumnError(colPensum, Resources.QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Nur_Pensum_oder_QstLohn_dürfen_erfasst_werden);
                gridViewNebenerwerb.SetColumnError(colQstLohn, Resources.QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Nur_Pensum_oder_QstLohn_dürfen_erfasst_werden);
                e.Valid = false;
                return;
            }

            // Sum skips null Pensum values. Example: rows with 20 and 30, plus a wage-only row,
            // and a position Pensum of 60 give 50 + 60 = 110, which is above 100.
            var sum = _datasourceDetails.Sum(x => x.Pensum);
            double stellePensum = _stelle.Stelle_Pensum.Value;
            var newSum = sum.HasValue ? sum + stellePensum : (double?)null;

            // This only shows a warning; e.Valid is not set to false, so the row is still
            // accepted.
            if (newSum > 100)
            {
                labelControlError.Text = string.Format(Resources.QstNebenBeschäftigungenForm_gridViewNebenerwerb_ValidateRow_Summe_der_Beschäftigungsgrades_ist_grösser_als_100____0__, newSum);
                labelControlError.Visible = true;
                labelControlError.Update();

            }

        }

        /// <summary>
        /// MitarbeiterId must be set before the form loads; the position and the record are both
        /// looked up by it.
        /// </summary>
        private void QstNebenBeschäftigungenForm_Load(object sender, EventArgs e)
        {

            if (DesignMode) return;
            _stelle = _mitarbeiterStelleDao.GetAktuelleStelle(MitarbeiterId,null);
            // Appends the position's Pensum to the label's designer text, for example "60 %".
            labelControlPensum.Text = String.Concat(labelControlPensum.Text, string.Format("{0} %", _stelle.Stelle_Pensum.Value));

            var llDatum = Lohnlauf.GetAbrechnungsDatum();
            // Takes the record whose key falls in the payroll date's month and year, or null when
            // there is none.
            var nebenbeschäftigung = _qstNebenbeschDao
                .GetByYear(MitarbeiterId, llDatum.Year)
                .FirstOrDefault(x => x.Key.Month == llDatum.Month && x.Key.Year == llDatum.Year).Value;

            // No record gives index -1, meaning no option selected. The handler is called directly
            // so visibility also updates when the index does not change.
            var radioGroupIndex = (int?)nebenbeschäftigung?.Typ ?? -1;
            radioGroupWahl.SelectedIndex = radioGroupIndex;
            radioGroupWahl_SelectedIndexChanged(null, null);

            if (nebenbeschäftigung == null) return;

            if (nebenbeschäftigung.QstLohn.HasValue)
                spinEditGesatQstLohn.EditValue = nebenbeschäftigung.QstLohn.Value;

            if (nebenbeschäftigung.Pensum.HasValue)
                spinEditGesamtBeschGrad.EditValue = nebenbeschäftigung.Pensum.Value;

            var details = new List<QstNebenbeschäftigungsItem>();

            // Detail rows are loaded only for the detail mode; in the other modes the grid stays
            // empty.
            if (nebenbeschäftigung.Typ == NebenbeschType.Nebenbeschäftigung)
            {
                details = _qstNebenbeschItemDao.Get(nebenbeschäftigung.Id);
            }

            foreach (var detail in details)
            {
                _datasourceDetails.Add(detail);
            }
        }

        /// <summary>
        /// AddNew creates the row in the bound list, so it appears in the grid; it is stamped with
        /// this form's employee.
        /// </summary>
        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var newItem = _datasourceDetails.AddNew();
            if(newItem != null) newItem.MitarbeiterId = this.MitarbeiterId;
        }

        /// <summary>
        /// Removes the focused row from the grid at once, but its deletion from storage waits until
        /// Store.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = (QstNebenbeschäftigungsItem)gridViewNebenerwerb.GetRow(gridViewNebenerwerb.FocusedRowHandle);
            _toRemoveDetails.Add(item);
            _datasourceDetails.Remove(item);
        }

        #endregion

    }
}
