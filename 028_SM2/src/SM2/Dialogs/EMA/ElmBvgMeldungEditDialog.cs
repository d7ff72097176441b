/*
 * Edits one BVG-type EMA record held in `_ema`. Assigning the `Ema` property fills the controls
 * through `ToUI`. Choosing a change type shows only the matching subtype control. Apply runs
 * `ValidateUI`, copies the inputs back into the same `_ema` instance with `FromUI`, rejects
 * duplicates found through `EmaDao`, then saves and closes with OK. `Ema` must be set before Apply
 * is pressed, because `FromUI` writes into `_ema` without a null check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;

namespace SM2.Dialogs.EMA {
    public partial class ElmBvgMeldungEditDialog : XtraForm {
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Resolved from the container during field initialisation, so it is available before the
        /// constructor body runs.
        /// </summary>
        private readonly EmaDao _emaDao = Bootstrapper.GetInstance<EmaDao>();
        /// <summary>
        /// `FromUI` changes this instance in place before the duplicate check, so an Apply rejected
        /// as a duplicate still leaves the entered values in the caller's object.
        /// </summary>
        private Payroll.Model.Impl.Ema _ema;

        public ElmBvgMeldungEditDialog() {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Employee and insurance type can only be displayed here; the user edits the change
            // type, its subtype and the date.
            mitarbeiterSelector1.Readonly();
            versicherungsTypeControl1.Readonly();
            versicherungsTypeControl1.DontAllowNulls();
            // Gives the change-type control the initial focus; the `Ema` setter focuses it again
            // after loading a record.
            bvgChangeTypeControl1.Select();
            bvgChangeTypeControl1.DontAllowNulls();
            bvgWithdrawalTypeControl1.DontAllowNulls();
            bvgMutationTypeControl1.DontAllowNulls();
            bvgEntryTypeControl1.DontAllowNulls();
        }

        public Payroll.Model.Impl.Ema Ema {
            get {
                return _ema;
            }
            set {
                _ema = value;
                // Loading the record into the controls happens on every assignment, so assigning
                // null clears the form.
                ToUI(_ema);
                bvgChangeTypeControl1.Focus();
            }
        }

        /// <summary>
        /// A duplicate is any other record (different `Id`) returned for `ema.Date` with the same
        /// employee, insurance type, type and subtype. For Entry and Withdrawal, `FromUI` leaves
        /// `Date` unchanged, so the lookup uses the stored date. For Mutation it uses the newly
        /// picked date.
        /// </summary>
        private bool Exists(Payroll.Model.Impl.Ema ema) {
            return _emaDao.ByDate(ema.Date).Any(
                x => x.Id != ema.Id && x.FkEmployeeId == ema.FkEmployeeId
                     && x.InsuranceType == ema.InsuranceType && x.Type == ema.Type && x.Subtype == ema.Subtype);
        }

        /// <summary>
        /// Error texts are cleared first, so each call shows at most one error, on the first
        /// failing field. The checks run in this order: employee, insurance type, change type, then
        /// the subtype and date for that type. Example: with Withdrawal, a withdrawal subtype
        /// chosen and an empty date, only the date editor shows the error and the method returns
        /// false.
        /// </summary>
        private bool ValidateUI() {
            mitarbeiterSelector1.ErrorText = null;
            versicherungsTypeControl1.ErrorText = null;
            bvgChangeTypeControl1.ErrorText = null;
            bvgMutationTypeControl1.ErrorText = null;
            bvgEntryTypeControl1.ErrorText = null;
            bvgWithdrawalTypeControl1.ErrorText = null;
            dateEditValidAsOf.ErrorText = null;

            if (!mitarbeiterSelector1.Selected.HasValue) {
                mitarbeiterSelector1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false;
            } else if (!versicherungsTypeControl1.ValueAsInt.HasValue) {
                versicherungsTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false;
            } else if (!bvgChangeTypeControl1.ValueAsInt.HasValue) {
                bvgChangeTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false;
            } else {
                switch (bvgChangeTypeControl1.Value) {
                    case Commons.BVGChangeType.Entry:
                        if (!bvgEntryTypeControl1.ValueAsInt.HasValue) {
                            bvgEntryTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                            return false;
                        } else if (dateEditValidAsOf.EditValue == null) {
                            dateEditValidAsOf.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                            return false;
                        }

                        break;
                    case Commons.BVGChangeType.Withdrawal:
                        if (!bvgWithdrawalTypeControl1.ValueAsInt.HasValue) {
                            bvgWithdrawalTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                            return false;
                        } else if (dateEditValidAsOf.EditValue == null) {
                            dateEditValidAsOf.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                            return false;
                        }

                        break;
                    case Commons.BVGChangeType.Mutation:
                        if (!bvgMutationTypeControl1.ValueAsInt.HasValue) {
                            bvgMutationTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                            return false;
                        } else if (dateEditValidAsOf.EditValue == null) {
                            dateEditValidAsOf.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                            return false;
                        }

                        break;
                    default:
                        // A change type other than Entry, Withdrawal or Mutation raises an
                        // exception instead of returning false.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return true;
        }

        /// <summary>
        /// With a null record, every null-conditional yields null, so the selectors are emptied and
        /// all three subtype controls are hidden. The switch then matches no case and leaves the
        /// date editor as it was. The date shown depends on the type: `EntryValidAsOf` for Entry,
        /// `LeaveValidAsOf` for Withdrawal, `ValidAsOf` for Mutation.
        /// </summary>
        private void ToUI(Payroll.Model.Impl.Ema ema) {
            mitarbeiterSelector1.Selected = ema?.FkEmployeeId;
            versicherungsTypeControl1.Value = ema?.InsuranceType;
            bvgChangeTypeControl1.Value = ema?.Type.ToEnum<Commons.BVGChangeType>();

            bvgWithdrawalTypeControl1.Visible = ema?.Type.ToEnum<Commons.BVGChangeType>() == Commons.BVGChangeType.Withdrawal;
            bvgMutationTypeControl1.Visible = ema?.Type.ToEnum<Commons.BVGChangeType>() == Commons.BVGChangeType.Mutation;
            bvgEntryTypeControl1.Visible = ema?.Type.ToEnum<Commons.BVGChangeType>() == Commons.BVGChangeType.Entry;

            switch (ema?.Type.ToEnum<Commons.BVGChangeType>()) {
                case Commons.BVGChangeType.Entry:
                    bvgEntryTypeControl1.Value = ema?.Subtype.ToEnum<Commons.BVGEntryType>();
                    dateEditValidAsOf.EditValue = ema?.EntryValidAsOf;

                    break;
                case Commons.BVGChangeType.Withdrawal:
                    bvgWithdrawalTypeControl1.Value = ema?.Subtype.ToEnum<Commons.BVGWithdrawalType>();
                    dateEditValidAsOf.EditValue = ema?.LeaveValidAsOf;

                    break;
                case Commons.BVGChangeType.Mutation:
                    bvgMutationTypeControl1.Value = ema?.Subtype.ToEnum<Commons.BVGMutationType>();
                    dateEditValidAsOf.EditValue = ema?.ValidAsOf;

                    break;
            }
        }

        /// <summary>
        /// This relies on `ValidateUI` having passed, since `.Value` on an empty selection would
        /// throw. Only the subtype and date for the chosen type are written. Mutation writes the
        /// date to `Date`, which is the field `Exists` queries.
        /// </summary>
        private void FromUI() {
            _ema.FkEmployeeId = mitarbeiterSelector1.Selected.Value;
            _ema.InsuranceType = (Commons.EmaType)versicherungsTypeControl1.Value;
            _ema.Type = bvgChangeTypeControl1.ValueAsInt.Value;

            switch (_ema.Type.ToEnum<Commons.BVGChangeType>()) {
                case Commons.BVGChangeType.Entry:
                    _ema.Subtype = bvgEntryTypeControl1.ValueAsInt;
                    _ema.EntryValidAsOf = dateEditValidAsOf.DateTime;

                    break;
                case Commons.BVGChangeType.Withdrawal:
                    _ema.Subtype = bvgWithdrawalTypeControl1.ValueAsInt;
                    _ema.LeaveValidAsOf = dateEditValidAsOf.DateTime;

                    break;
                case Commons.BVGChangeType.Mutation:
                    _ema.Subtype = bvgMutationTypeControl1.ValueAsInt;
                    _ema.Date = dateEditValidAsOf.DateTime;

                    break;
            }
        }

        #region UI Events
        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            // Setting `DialogResult` on a modally shown form closes it without saving.
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e) {
            // The order is validate, copy into `_ema`, check for duplicates, save. A duplicate
            // shows its message on the employee selector and keeps the dialog open.
            if (!ValidateUI()) {
                return;
            }

            FromUI();

            if (Exists(_ema)) {
                mitarbeiterSelector1.ErrorText = Properties.Resources.ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits;
                return;
            }

            _emaDao.Save(_ema);
            DialogResult = DialogResult.OK;
        }
        #endregion
        /// <summary>
        /// Handlers are registered at load and skipped in the designer.
        /// </summary>
        private void BurEditDialog_Load(object sender, EventArgs args) {
            if (DesignMode) {
                return;
            }

            // Clearing the employee resets and disables the change type and hides every subtype
            // control. Selecting an employee only re-enables the change type.
            mitarbeiterSelector1.SelectionChangedAction(
                empl => {
                    if (empl != null) {
                        bvgChangeTypeControl1.Enabled = true;
                    } else {
                        bvgChangeTypeControl1.Value = null;
                        bvgChangeTypeControl1.Enabled = false;
                        bvgWithdrawalTypeControl1.Value = null;
                        bvgMutationTypeControl1.Value = null;
                        bvgEntryTypeControl1.Value = null;
                        bvgWithdrawalTypeControl1.Visible = false;
                        bvgMutationTypeControl1.Visible = false;
                        bvgEntryTypeControl1.Visible = false;
                    }
                });
            // Each change-type selection shows exactly the matching subtype control. A null
            // selection matches none of them, so all three are hidden.
            bvgChangeTypeControl1.SelectionChanged(
                i => {
                    bvgWithdrawalTypeControl1.Visible = (Commons.BVGChangeType?)i == Commons.BVGChangeType.Withdrawal;
                    bvgMutationTypeControl1.Visible = (Commons.BVGChangeType?)i == Commons.BVGChangeType.Mutation;
                    bvgEntryTypeControl1.Visible = (Commons.BVGChangeType?)i == Commons.BVGChangeType.Entry;
                });
        }
    }
}
