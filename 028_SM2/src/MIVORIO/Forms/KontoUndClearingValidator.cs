/*
 * Checks the account number typed in a TextEdit against the clearing chosen in a clearing control,
 * depending on the account kind, and derives the bank key. Validate clears earlier errors,
 * normalises the number and dispatches to the bank or postal rule, writing messages into the
 * controls' ErrorText or WarnText. ValidateAndGetClearing calls GetClearing only when that check
 * passes. For bank accounts a valid IBAN supplies the bank code used to look up the clearing
 * record. Postal accounts always use the record for clearing 9000 loaded once in the constructor.
 */
using Commons;
using DevExpress.XtraEditors;
using SinKien.IBAN4Net;
using System;
using System.Windows.Forms;
using SM2.BIZ;
using SM2.UserControls;
using SM2.Properties;

namespace SM2.Forms
{
    public class KontoUndClearingValidator
    {
        #region Fields

        public const string POST_CLEARING = "9000";

        private readonly Clearing _clearingDao = new Clearing();

        private readonly XtraUserControlClearing2 _clearingCtrl;

        private readonly TextEdit _kontoControl;

        private readonly sal_bankenstamm _postClearing;

        private readonly string Must_Be_Not_Empty = Resources.KontoUndClearingValidator_Must_Be_Not_Empty_Darf_nicht_leer_sein;

        #endregion

        #region Public

        public KontoUndClearingValidator(XtraUserControlClearing2 clearingCtrl, TextEdit kontoControl)
        {
            _clearingCtrl = clearingCtrl;
            _kontoControl = kontoControl;

            // Looked up once per instance; GetClearing returns its key_bank for every postal
            // account.
            _postClearing = _clearingDao.FindByClearing(POST_CLEARING);
        }

        public int? ValidateAndGetClearing(KontoArt? selected)
        {
            // Returns null both when validation fails and when no key can be derived.
            return Validate(selected) ? GetClearing(selected) : null;
        }

        public bool Validate(KontoArt? selected)
        {
            _kontoControl.ErrorText = null;
            _clearingCtrl.ErrorText = null;

            var ktoNr = Trim(_kontoControl.Text);
            var clearing = _clearingCtrl.Value;

            // With no account kind chosen, validation fails without setting any error text.
            if (!selected.HasValue)
            {
                return false;
            }

            if (selected.HasValue)
            {
                switch (selected.Value)
                {
                    case KontoArt.Bankkonto:
                    case KontoArt.PrivatesBankkonto:
                        return ValidateBankAccount(ktoNr, clearing);

                    case KontoArt.Postkonto:
                        return ValidatePostAccount(ktoNr, clearing);
                }
            }

            // Account kinds other than the three handled ones pass without checks.
            return true;
        }

        public int? GetClearing(KontoArt? selected)
        {
            _clearingCtrl.ErrorText = null;

            int? result = null;

            if (!selected.HasValue)
            {
                return result;
            }

            var ktoNr = Trim(_kontoControl.Text);
            if (selected.HasValue)
            {
                switch (selected.Value)
                {
                    case KontoArt.Bankkonto:
                    case KontoArt.PrivatesBankkonto:
                        // Only a valid IBAN yields a key: its bank code is looked up, and an
                        // invalid number or an unknown bank code gives null.
                        if (IbanUtils.IsValid(ktoNr, out var _))
                        {
                            var iban = Iban.CreateInstance(ktoNr);
                            result = _clearingDao.FindByClearing(iban.GetBankCode())?.key_bank;
                        }
                        break;

                    case KontoArt.Postkonto:
                        result = _postClearing.key_bank;
                        break;
                }
            }

            return result;
        }

        #endregion

        #region Private

        /// <summary>
        /// Removes every space and upper-cases the rest, so " ab 12 " becomes "AB12"; other
        /// whitespace such as tabs stays.
        /// </summary>
        private static string Trim(string source)
        {
            return source.Replace(" ", string.Empty).ToUpperInvariant();
        }

        private bool ValidateBankAccount(string ktoNr, int? clearing)
        {
            var result = true;
            _clearingCtrl.ErrorText = null;

            // A valid IBAN is accepted whatever the clearing control holds; when no clearing is
            // chosen and the IBAN's bank code is unknown, only a warning is shown and the result
            // stays true.
            if (IbanUtils.IsValid(ktoNr, out var _))
            {
                if (clearing == null)
                {
                    var iban = Iban.CreateInstance(ktoNr);
                    if (_clearingDao.FindByClearing(iban.GetBankCode()) == null)
                    {
                        _clearingCtrl.WarnText = string.Format(Resources.KontoUndClearingValidator_GetClearing_Clearing_konnte_nicht_aus_IBAN__0__nicht_eruiert_werden, ktoNr);
                    }
                }
            }
            else
            {
                // Without a valid IBAN the number must be non-blank and a clearing other than 0
                // must be chosen; both errors can be reported at once.
                if (string.IsNullOrWhiteSpace(ktoNr))
                {
                    _kontoControl.ErrorText = Must_Be_Not_Empty;
                    result = false;
                }

                if (clearing == 0 || clearing == null)
                {
                    _clearingCtrl.ErrorText = Must_Be_Not_Empty;
                    result = false;
                }
            }

            return result;
        }

        private bool ValidatePostAccount(string ktoNr, int? clearing)
        {
            // Postal accounts get no format check, only the same non-empty rules for number and
            // clearing as a bank account without a valid IBAN.
            var result = true;

            if (string.IsNullOrWhiteSpace(ktoNr))
            {
                _kontoControl.ErrorText = Must_Be_Not_Empty;
                result = false;
            }

            if (clearing == 0 || clearing == null)
            {
                _clearingCtrl.ErrorText = Must_Be_Not_Empty;
                result = false;
            }

            return result;
        }

        #endregion
    }
}
