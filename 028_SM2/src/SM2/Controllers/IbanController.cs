/*
 * Keeps an account-number box, a payment-type combo, a bank picker and a QR reference box
 * consistent with each other. The constructor wires events on the account box and fills the combo
 * with three payment types. Leaving the box, or calling Update, parses the text and fills in or
 * locks the other controls from the result. Validate parses again and puts error and warning marks
 * on the controls. Dispose removes only the Enter and Leave handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Controllers
{
    internal class IbanController : IDisposable
    {
        /// <summary>
        /// Resolved from the container once per controller and used only to find a bank by the
        /// clearing number taken from the account number.
        /// </summary>
        private readonly BIZ.Clearing _clearingDao = Bootstrapper.GetInstance<BIZ.Clearing>();

        private readonly TextEdit _ibanControl;
        private readonly ComboBoxEdit _dtaComboBoxEdit;
        private readonly XtraUserControlClearing2 _clearingControl;
        /// <summary>
        /// Maps each payment type to its display text; the combo holds these strings, so a
        /// selection is turned back into an enum through GetSelection.
        /// </summary>
        private readonly Dictionary<Enum, string> _zahlungsTypItems = Utils.GetDisplayValues(typeof(ZahlungsTyp));
        private readonly TextEdit _qrReferenceControl;

        public IbanController(TextEdit ibanControl, ComboBoxEdit dtaControl, XtraUserControlClearing2 clearingControl, TextEdit qrReferenceControl)
        {
            _ibanControl = ibanControl;
            _clearingControl = clearingControl;
            _dtaComboBoxEdit = dtaControl;
            _qrReferenceControl = qrReferenceControl;
            _ibanControl.Leave += OnLeave;
            _ibanControl.Enter += OnEnter;
            _ibanControl.EditValueChanging += OnEditValueChanging;

            // Clearing first leaves the combo with only the three types added below and no
            // selection, so UpdateControls can tell that the user has not chosen one yet.
            _dtaComboBoxEdit.Properties.Items.Clear();
            _dtaComboBoxEdit.EditValue = null;
            _dtaComboBoxEdit.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.PDF]);
            _dtaComboBoxEdit.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.DTA]);
            _dtaComboBoxEdit.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.SAMG]);
            new MouseScrollController(dtaControl);
            // Any new bank choice removes an earlier error from the picker; the picker's clear
            // button is hidden.
            _clearingControl.AfterValueChanged((sender, eventArg) => _clearingControl.ErrorText = null).ShowClearButton(false);
            new MouseScrollController(_clearingControl);

            // Starts disabled; UpdateControls enables it only for a QR account number.
            _qrReferenceControl.Enabled = false;
        }

        public void Update()
        {
            // A disabled account box is left untouched, so its value is not reformatted and gets
            // no error mark.
            if (!_ibanControl.Enabled)
                return;

            UpdateControls();
        }

        /// <summary>
        /// Returns false when the number does not parse, when no payment type or bank is chosen, or
        /// when a QR number has no reference. An invalid number returns at once, so the other
        /// controls get no marks. A bank that differs from the clearing number only gets a warning,
        /// and PDF with a foreign number only gets an error text and icon; neither changes the
        /// result.
        /// </summary>
        public bool Validate()
        {
            // Every mark is reset first so that none from an earlier call remains.
            _dtaComboBoxEdit.ErrorText = null;
            _ibanControl.ErrorText = null;
            _clearingControl.ErrorText = null;
            _dtaComboBoxEdit.ErrorImageOptions.SvgImage = null;
            _qrReferenceControl.ErrorText = null;
            var result = true;
            var iban = ParseIban(_ibanControl.Text);

            if (!iban.IsIban)
            {
                _ibanControl.ErrorText = Resources.IbanController_OnLeave_IBAN_ist_ungültig;
                return false;
            }

            var zahlungsTyp = GetSelectedZahlungsTyp();
            if (zahlungsTyp == null)
            {
                _dtaComboBoxEdit.ErrorText = Resources.IbanController_Validate_Bitte_auswählen;
                result = false;
            }

            var selectedClearing = _clearingControl.Value;
            if (selectedClearing == null)
            {
                _clearingControl.ErrorText = Resources.IbanController_Validate_Bitte_auswählen;
                result = false;
            }

            if (iban.IsChQr && _qrReferenceControl.Text.IsNullOrEmpty())
            {
                _qrReferenceControl.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }

            if (iban.IsCh)
            {
                var clearing = GetClearing(iban);

                // QR numbers are not compared with the selected bank, so they never get this
                // warning.
                if (!iban.IsChQr && _clearingControl.Value != clearing?.key_bank)
                {
                    _clearingControl.WarnText = Resources.IbanController_Validate_Die_ausgewählte_Bank_stimmt_nicht_mit_der_IBAN_überein;
                }
            }
            else
            {
                if (GetSelectedZahlungsTyp() == ZahlungsTyp.PDF)
                {
                    _dtaComboBoxEdit.ErrorText = Resources.IbanController_Validate_Zahlungstyp_stimmt_nicht_mit_der_IBAN_überein;
                    _dtaComboBoxEdit.ErrorImageOptions.SvgImage = Resources.Warning;
                    _dtaComboBoxEdit.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
                }
            }

            return result;
        }

        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            // Runs on each change, so the stored value is always in formatted form.
            e.NewValue = IbanQrUtils.FormatIban((string)e.NewValue);
        }

        private void OnEnter(object sender, EventArgs e)
        {
            _ibanControl.ErrorText = null;
        }

        private IbanQRResult ParseIban(string iban)
        {
            return IbanQrUtils.Parse(_ibanControl.Text);
        }

        private void OnLeave(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void UpdateControls()
        {
            // On an invalid number only the account box is marked; the other controls keep their
            // state.
            var result = ParseIban(_ibanControl.Text);

            if (!result.IsIban)
            {
                _ibanControl.ErrorText = Resources.IbanController_OnLeave_IBAN_ist_ungültig;
                return;
            }

            _ibanControl.Text = result.GetFormattedIban;
            // A bank already chosen is kept; an empty picker is filled from the clearing number
            // and stays empty when no bank matches.
            if (_clearingControl.Value == null)
            {
                _clearingControl.Value = GetClearing(result)?.key_bank;
            }

            if (result.IsChQr)
            {
                // A QR number locks the combo and sets PDF only if nothing is selected yet; an
                // existing selection is kept.
                _dtaComboBoxEdit.ReadOnly = true;
                if (_dtaComboBoxEdit.SelectedItem == null)
                {
                    _dtaComboBoxEdit.SelectedItem = _zahlungsTypItems[ZahlungsTyp.PDF];
                }

                _qrReferenceControl.Enabled = true;
            }
            else
            {
                _dtaComboBoxEdit.ReadOnly = false;
                // For other numbers the parser may suggest a payment type, which is applied only
                // when nothing is selected.
                if (result.ZahlungsTyp != null && _dtaComboBoxEdit.SelectedItem == null)
                {
                    _dtaComboBoxEdit.SelectedItem = _zahlungsTypItems[result.ZahlungsTyp.Value];
                }

                // Clearing the reference drops a value left from an earlier QR number.
                _qrReferenceControl.Text = null;
                _qrReferenceControl.Enabled = false;
            }
        }

        private BIZ.sal_bankenstamm GetClearing(IbanQRResult iban)
        {
            // Without a clearing part no lookup is made and null is returned.
            if (!iban.Clearing.IsNotNullOrEmpty())
                return null;

            var clearing = _clearingDao.FindByClearing(iban.Clearing);
            return clearing;
        }

        private static Enum GetSelection(string selectedItem, Dictionary<Enum, string> enumMapping)
        {
            // Reverse lookup by display text; text not in the map yields the default pair, whose
            // key is null, so the caller sees no selection.
            return selectedItem == null ? null : enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;
        }

        private ZahlungsTyp? GetSelectedZahlungsTyp()
        {
            return (ZahlungsTyp?)GetSelection((string)_dtaComboBoxEdit.SelectedItem, _zahlungsTypItems);
        }

        public void Dispose()
        {
            if (_ibanControl == null)
            {
                return;
            }

            _ibanControl.Leave -= OnLeave;
            _ibanControl.Enter -= OnEnter;
        }
    }
}
