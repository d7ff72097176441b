/*
 * Checks a bank or postal account number typed into a text box against the clearing code in a
 * companion clearing control, marks either control with error or warning text, and derives the
 * bank key to store. Validate and GetClearing both read the live control texts.
 * ValidateAndGetClearing resolves the key only after validation passes. The postal clearing record
 * is loaded once at construction and reused for every postal account.
 */
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.Properties;
using SM2.UserControls;
using System.Windows.Forms;

namespace SM2
{
    public class KontoUndClearingValidator
    {
        public const string POST_CLEARING = "9000";

        private readonly XtraUserControlClearing2 _clearingCtrl;
        private readonly TextEdit _kontoControl;
        private readonly Clearing _clearingDao = new Clearing();
        private readonly sal_bankenstamm _postClearing;
        private readonly string Must_Be_Not_Empty = Resources.KontoUndClearingValidator_Must_Be_Not_Empty_Darf_nicht_leer_sein;

        public KontoUndClearingValidator(XtraUserControlClearing2 clearingCtrl, TextEdit kontoControl)
        {
            _clearingCtrl = clearingCtrl;
            _kontoControl = kontoControl;
            _postClearing = _clearingDao.FindByClearing(POST_CLEARING);
        }

        /// <summary>
        /// Returns null both when no account kind is chosen and when validation fails, so null
        /// means there is nothing to save.
        /// </summary>
        public int? ValidateAndGetClearing(KontoArt? selected)
        {
            if (Validate(selected))
            {
                return GetClearing(selected);
            }
            return null;
        }

        public bool Validate(KontoArt? selected)
        {
            // Errors from an earlier run are wiped first, so only the problems found now remain on
            // the controls.
            _kontoControl.ErrorText = null;
            _clearingCtrl.ErrorText = null;
            string ktoNr = Trim(_kontoControl.Text);
            int? clearing = _clearingCtrl.Value;

            if (selected == null)
            {
                return false;
            }
            else
            {
                // Any account kind other than the three listed passes without checks.
                switch (selected)
                {
                    case KontoArt.Privat:
                    case KontoArt.Separatkonto:
                        return ValidateBankAccount(ktoNr, clearing);
                    case KontoArt.Postkonto:
                        return ValidatePostAccount(ktoNr, clearing);
                }
            }
            return true;
        }

        public int? GetClearing(KontoArt? selected)
        {
            _clearingCtrl.ErrorText = null;
            int? clearing = null;

            if (selected == null)
            {
                return clearing;
            }

            string ktoNr = Trim(_kontoControl.Text);
            switch (selected)
            {
                case KontoArt.Privat:
                case KontoArt.Separatkonto:
                    // The bank key comes from the bank code inside the account number, not from
                    // the clearing control. If no code is found or no record matches, the result
                    // stays null.
                    string bankCode = IbanQrUtils.GetBankCode(ktoNr);
                    if (bankCode.IsNotNullOrEmpty())
                    {
                        clearing = _clearingDao.FindByClearing(bankCode)?.key_bank;
                    }
                    break;
                case KontoArt.Postkonto:
                    clearing = _postClearing.key_bank;
                    break;
            }

            return clearing;
        }

        private static string Trim(string source)
        {
            // Removes every space and upper-cases the rest, so "ab12 cd 3" becomes "AB12CD3" and
            // the IBAN checks see a compact form.
            return source.Replace(" ", string.Empty).ToUpperInvariant();
        }

        private bool ValidateBankAccount(string ktoNr, int? clearing)
        {
            bool isValid = true;
            _clearingCtrl.ErrorText = null;

            // An IBAN never fails here. An unknown bank code only sets a warning, and the clearing
            // control's value is ignored.
            if (IbanQrUtils.IsIban(ktoNr))
            {
                string bankCode = IbanQrUtils.GetBankCode(ktoNr);
                if (_clearingDao.FindByClearing(bankCode) == null)
                {
                    _clearingCtrl.WarnText = string.Format(Resources.KontoUndClearingValidator_GetClearing_Clearing_konnte_nicht_aus_IBAN__0__nicht_eruiert_werden, ktoNr);
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(ktoNr))
                {
                    _kontoControl.ErrorText = Must_Be_Not_Empty;
                    isValid = false;
                }
                // A clearing of 0 counts as empty, just like null.
                if (clearing == default(int) || clearing == null)
                {
                    _clearingCtrl.ErrorText = Must_Be_Not_Empty;
                    isValid = false;
                }
            }

            return isValid;
        }

        private bool ValidatePostAccount(string ktoNr, int? clearing)
        {
            // Postal accounts skip the IBAN check, and both the number and a clearing value are
            // always required.
            bool isValid = true;
            if (string.IsNullOrWhiteSpace(ktoNr))
            {
                _kontoControl.ErrorText = Must_Be_Not_Empty;
                isValid = false;
            }
            if (clearing == default(int) || clearing == null)
            {
                _clearingCtrl.ErrorText = Must_Be_Not_Empty;
                isValid = false;
            }
            return isValid;
        }
    }
}
