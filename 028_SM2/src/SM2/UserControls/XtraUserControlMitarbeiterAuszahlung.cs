/*
 * Edits one employee payout record. SetData fills the editors from a MitarbeiterAuszahlungStruct;
 * check-box and radio handlers keep the input consistent while the user works; GetData validates
 * and builds a new struct from the editors. The Bar/Konto choice decides whether the company
 * account, account number, clearing and the two DTA combo boxes are enabled and checked at all.
 * One numeric field, fixbetrag, carries a fixed amount, a percentage or a wage-type key, depending
 * on the selected ZahlungsArt. ValidateUI writes error texts into the editors and sets HasError,
 * which callers read afterwards.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using SinKien.IBAN4Net;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Payroll.Model;

namespace SM2.UserControls
{
    public partial class XtraUserControlMitarbeiterAuszahlung : XtraUserControl
    {
        /// <summary>
        /// Mirrors the Restbetrag check box when set through SetRestBetrag; the logic in this class
        /// reads the check box itself.
        /// </summary>
        public bool IsRestBetrag { get; set; }
        /// <summary>
        /// Copied unchanged, together with fk_mitarbeiter, into every struct that GetData returns.
        /// </summary>
        private readonly int auszahlungsid;
        private readonly int fk_mitarbeiter;
        public bool HasError { get; private set; }

        /// <summary>
        /// Localized error texts shown next to editors that are left empty or unselected.
        /// </summary>
        private readonly string BITTE_AUSWAEHLEN = SM2.Properties.Resources.XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen;
        private readonly string Must_Be_Not_Empty = SM2.Properties.Resources.XtraUserControlMitarbeiterAuszahlung_Must_Be_Not_Empty_Darf_nicht_leer_sein;

        /// <summary>
        /// Enum-to-display-text maps. The combo boxes hold the texts, and GetSelection maps a
        /// selected text back to its enum value, so each text must be unique within its map.
        /// </summary>
        private readonly Dictionary<Enum, string> _auszahlungsArtItems = Utils.GetDisplayValues(typeof(AuszahlungsArt));
        private readonly Dictionary<Enum, string> _zahlungsTypItems = Utils.GetDisplayValues(typeof(ZahlungsTyp));

        /// <summary>
        /// Data objects resolved from the container; the Load handler uses their Data calls to feed
        /// the two lookups.
        /// </summary>
        private readonly FirmaKonto _firmaKontoDao = Bootstrapper.GetInstance<FirmaKonto>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();

        /// <summary>
        /// Controllers that tie a group box to its check box. Each one gets a callback in the
        /// constructor that clears or locks the group's editors.
        /// </summary>
        private readonly GroupWithCheckEditControl _restBetragGroupControl;
        private readonly GroupWithCheckEditControl _andereZahlungsEmpfaengerGroupControl;
        private readonly GroupWithCheckEditControl _zeitBegrenztGroupControl;
        /// <summary>
        /// Shared by ValidateUI and the account-number handler to check the account number together
        /// with the clearing control.
        /// </summary>
        private readonly KontoUndClearingValidator _kontoUndClearingValidator;

        public XtraUserControlMitarbeiterAuszahlung(int fk_mitarbeiter, int auszahlungsid)
        {
            this.fk_mitarbeiter = fk_mitarbeiter;
            this.auszahlungsid = auszahlungsid;

            // Must run before everything below, since every following line uses the
            // designer-created controls.
            InitializeComponent();
            // Editing the clearing value removes any error left by an earlier validation; the
            // clear button is hidden.
            xtraUserControlClearing1.AfterValueChanged((sender, eventArg) =>
            {
                xtraUserControlClearing1.ClearErrorText();
            }).ShowClearButton(false);
            _kontoUndClearingValidator = new KontoUndClearingValidator(xtraUserControlClearing1, textEditKontoNr);

            // The combo boxes offer only a subset of the enum values, listed by their display
            // texts. Clearing first drops any items and selection left by the designer.
            comboBoxEditDTAArt.Properties.Items.Clear();
            comboBoxEditDTAArt.EditValue = null;
            comboBoxEditDTAArt.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.C_DTA_INLAND]);
            comboBoxEditDTAArt.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.C_DTA_INLAND_PELNERIX]);
            comboBoxEditDTAArt.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.C_SWIFT_AUSLAND]);

            comboBoxEditDTASalaerZahl.Properties.Items.Clear();
            comboBoxEditDTASalaerZahl.EditValue = null;
            comboBoxEditDTASalaerZahl.Properties.Items.Add(_auszahlungsArtItems[AuszahlungsArt.E_EINZAHLUNGSSCHEIN]);
            comboBoxEditDTASalaerZahl.Properties.Items.Add(_auszahlungsArtItems[AuszahlungsArt.E_EINZAHLUNGSSCHEIN_ZU_GUNSTEN_FIRMENKONTO]);
            comboBoxEditDTASalaerZahl.Properties.Items.Add(_auszahlungsArtItems[AuszahlungsArt.E_MIT_DEM_AUSZAHLUNGSKONTO]);

            // When the other-recipient box is unchecked, its error texts and all entered values
            // are wiped. GetData therefore never returns a stale name or address for a payout
            // without another recipient.
            _andereZahlungsEmpfaengerGroupControl = new GroupWithCheckEditControl(groupControlAndererZahlungsEmpfaenger, checkEditAndererZahlungsempfaenger).AfterUnCheck(isChecked =>
            {
                if (isChecked)
                    return;

                textEditName.ErrorText = null;
                textEditStrasse.ErrorText = null;
                xtraUserControlPLZOrtAuzahlung.ClearErrorText();
                memoEditDTA.ErrorText = null;


                xtraUserControlAnreden1.Value = null;
                textEditName.EditValue = null;
                textEditZusatz.EditValue = null;
                textEditStrasse.EditValue = null;
                xtraUserControlPLZOrtAuzahlung.SetValue();
                memoEditDTA.EditValue = null;
            });

            // This callback acts only when Restbetrag is checked. A remainder payout has no
            // amount, so the three amount editors are disabled and zeroed and the payment-kind
            // radio group is emptied.
            _restBetragGroupControl = new GroupWithCheckEditControl(groupControlRestbetrag, checkEditRestBetrag).InverseSelection().AfterUnCheck(isChecked =>
            {
                if (!isChecked)
                    return;

                spinEditFixerBetrag.Enabled = spinEditProzent.Enabled = gridLookUpEditLOA.Enabled = false;
                spinEditFixerBetrag.Value = spinEditProzent.Value = 0;
                gridLookUpEditLOA.EditValue = null;
                // The view info's HitIndex is also set to -1, so the view state points at no item
                // either.
                radioGroupZahlungsart.SelectedIndex = -1;
                ((RadioGroupViewInfo)radioGroupZahlungsart.GetViewInfo()).HitIndex = -1;
            });

            // Unchecking the time limit clears both dates, so GetData then returns null for
            // vondatum and bisdatum.
            _zeitBegrenztGroupControl = new GroupWithCheckEditControl(groupControlZeitlichBegrenzt, checkEditZeitlichBegrenzt).AfterUnCheck(isChecked =>
            {
                if (isChecked)
                    return;

                dateEditVon.EditValue = null;
                dateEditBis.EditValue = null;
            });

            // Until a payment kind is picked, no amount editor is enabled;
            // radioGroupZahlungsart_EditValueChanged enables the matching one.
            if (!checkEditRestBetrag.Checked)
            {
                spinEditFixerBetrag.Enabled = spinEditProzent.Enabled = gridLookUpEditLOA.Enabled = false;
            }
        }

        /// <summary>
        /// Fluent setter that fixes the Restbetrag state and keeps the box read-only, so the user
        /// cannot switch between remainder and amount here.
        /// </summary>
        public XtraUserControlMitarbeiterAuszahlung SetRestBetrag(bool isRestBetrag)
        {
            checkEditRestBetrag.Checked = isRestBetrag;
            checkEditRestBetrag.Properties.ReadOnly = true;
            IsRestBetrag = isRestBetrag;
            return this;
        }

        /// <summary>
        /// The DesignMode guard keeps the designer from calling the data objects. The bounds limit
        /// the percentage to 0..100 and the fixed amount to at least 0.
        /// </summary>
        private void XtraUserControlMitarbeiterAuszahlung_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            spinEditProzent.Properties.MaxValue = 100;
            spinEditProzent.Properties.MinValue = 0;

            spinEditFixerBetrag.Properties.MinValue = 0;
            gridLookUpEditFirmenAuszahlungskonto.Properties.DataSource = _firmaKontoDao.Data();
            gridLookUpEditLOA.Properties.DataSource = _lohnartDao.Data(true, false);
        }

        /// <summary>
        /// Fills the editors from a stored record, validates once, then refreshes the three group
        /// controllers so their state matches the loaded check boxes.
        /// </summary>
        public void SetData(MitarbeiterAuszahlungStruct mstruct)
        {
            // Konto and the values 3, 4 and 5 all take the account branch and load the company
            // account and clearing. Bar checks the cash box and clears the account text. Any other
            // value leaves both boxes unchanged.
            switch (mstruct.auszahlungstyp)
            {
                case (int)KontoArt.Konto:
                case 3:
                case 4:
                case 5:
                    checkAuszahlungKontoArtKonto.Checked = true;
                    gridLookUpEditFirmenAuszahlungskonto.EditValue = mstruct.fk_firmakontonr;
                    xtraUserControlClearing1.Value = mstruct.fk_clearingnr;
                    break;
                case (int)KontoArt.Bar:
                    checkAuszahlungKontoArtBar.Checked = true;
                    gridLookUpEditFirmenAuszahlungskonto.Text = null;
                    break;
            }

            // Stored enum numbers are turned back into display texts so the combo boxes can select
            // them.
            if (mstruct.dta_art.HasValue)
                comboBoxEditDTAArt.SelectedItem = _zahlungsTypItems[ (ZahlungsTyp)mstruct.dta_art];

            if (mstruct.Gutschriftsanzeige.HasValue)
                comboBoxEditDTASalaerZahl.SelectedItem = _auszahlungsArtItems[(AuszahlungsArt)mstruct.Gutschriftsanzeige];

            textEditKontoNr.Text = string.IsNullOrEmpty(mstruct.kontonr) ? string.Empty : Helper.SecureTrim(mstruct.kontonr);

            // Both spin editors start at 0, and a null fixbetrag counts as 0, so only the editor
            // matching auszahlungsart receives a value. Example: PRO_LOHNART with 12.5 sets the
            // percentage to 12.5; PRO_KOMMISION with 1234 selects wage-type key 1234; any other
            // kind puts the number into the fixed amount.
            spinEditFixerBetrag.Value = 0;
            spinEditProzent.Value = 0;
            if (mstruct.fixbetrag == null)
            {
                mstruct.fixbetrag = 0;
            }
            // The radio group is set before the switch. Its change handler, which nulls the
            // editors of the other kinds, thus runs before the stored value is written.
            radioGroupZahlungsart.EditValue = mstruct.auszahlungsart;
            switch (mstruct.auszahlungsart)
            {
                case (int)ZahlungsArt.PRO_LOHNART:
                    spinEditProzent.Value = Convert.ToDecimal(mstruct.fixbetrag);
                    break;
                case (int)ZahlungsArt.PRO_KOMMISION:
                    gridLookUpEditLOA.EditValue = Convert.ToInt32(mstruct.fixbetrag);
                    break;
                default:
                    spinEditFixerBetrag.Value = Convert.ToDecimal(mstruct.fixbetrag);
                    break;
            }

            // The time limit counts as set only when a start date exists. A lone end date is still
            // loaded, but the box stays unchecked.
            checkEditZeitlichBegrenzt.Checked = mstruct.vondatum.HasValue;
            dateEditVon.EditValue = mstruct.vondatum;
            dateEditBis.EditValue = mstruct.bisdatum;

            // Beguenstigter is read as a flag: null or 0 means no other recipient, and any other
            // value checks the box.
            checkEditAndererZahlungsempfaenger.Checked = mstruct.Beguenstigter != null && mstruct.Beguenstigter != 0;

            xtraUserControlAnreden1.Value = (Anrede?)mstruct.FK_Anrede;


            // Null or empty texts become empty strings; all others pass through Helper.SecureTrim.
            textEditName.Text = string.IsNullOrEmpty(mstruct.Name) ? string.Empty : Helper.SecureTrim(mstruct.Name);


            textEditZusatz.Text = string.IsNullOrEmpty(mstruct.Zusatz) ? string.Empty : Helper.SecureTrim(mstruct.Zusatz);
            textEditStrasse.Text = string.IsNullOrEmpty(mstruct.Strasse) ? string.Empty : Helper.SecureTrim(mstruct.Strasse);
            xtraUserControlPLZOrtAuzahlung.SetValue(mstruct.FK_PlzOrtNr);
            memoEditDTA.Text = string.IsNullOrEmpty(mstruct.DTAText) ? string.Empty : Helper.SecureTrim(mstruct.DTAText);

            // Validating right after loading shows at once what a stored record is missing.
            ValidateUI();
            _restBetragGroupControl.Refresh();
            _andereZahlungsEmpfaengerGroupControl.Refresh();
            _zeitBegrenztGroupControl.Refresh();
        }

        /// <summary>
        /// Reverse lookup by display text. A null selection yields null. A text found in no entry
        /// also yields null, because FirstOrDefault returns a default pair whose Key is null. With
        /// duplicate texts, the first entry wins.
        /// </summary>
        private static Enum GetSelection(string selectedItem, Dictionary<Enum, string> enumMapping)
        {
            return selectedItem == null ? null : enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;
        }

        /// <summary>
        /// Clears the error texts it owns, re-checks every rule and records the outcome in
        /// HasError. It does not throw or block on missing input, so callers must inspect HasError.
        /// </summary>
        public void ValidateUI()
        {
            comboBoxEditDTASalaerZahl.ErrorText = null;
            comboBoxEditDTAArt.ErrorText = null;
            spinEditProzent.ErrorText = null;
            spinEditFixerBetrag.ErrorText = null;
            gridLookUpEditLOA.ErrorText = null;
            gridLookUpEditFirmenAuszahlungskonto.ErrorText = null;
            var hasError = false;

            // Both DTA selections are required only for account payouts; a cash payout skips them.
            if (GetSelectedAusZahlungsArt() == null && !KontoArt.Bar.Equals(GetAuszahlungsart()))
            {
                comboBoxEditDTASalaerZahl.ErrorText = BITTE_AUSWAEHLEN;
                hasError = true;
            }

            var selectedZahlungsTyp = GetSelectedZahlungsTyp();
            if (selectedZahlungsTyp == null && !KontoArt.Bar.Equals(GetAuszahlungsart()))
            {
                comboBoxEditDTAArt.ErrorText = BITTE_AUSWAEHLEN;
                hasError = true;
            }

            textEditName.ErrorText = null;
            textEditStrasse.ErrorText = null;
            textEditKontoNr.ErrorText = null;

            xtraUserControlPLZOrtAuzahlung.ClearErrorText();
            xtraUserControlAnreden1.ClearErrorText();

            // Name, street and postcode/place are required only with another recipient;
            // salutation, addition and message stay optional.
            if (checkEditAndererZahlungsempfaenger.Checked)
            {
                if (string.IsNullOrWhiteSpace(textEditName.Text))
                {
                    textEditName.ErrorText = Must_Be_Not_Empty;
                    hasError = true;
                }

                if (string.IsNullOrWhiteSpace(textEditStrasse.Text))
                {
                    textEditStrasse.ErrorText = Must_Be_Not_Empty;
                    hasError = true;
                }

                var valuePLZ = xtraUserControlPLZOrtAuzahlung.GetValue();
                // A value of -1 from the postcode control counts the same as no selection.
                if (valuePLZ == null || valuePLZ == -1)
                {
                    xtraUserControlPLZOrtAuzahlung.SetErrorText(BITTE_AUSWAEHLEN);
                    hasError = true;
                }
            }

            double? betrag;
            // Each payment kind checks only its own editor, and only when Restbetrag is off; a
            // value of 0 counts as missing. Example: PRO_LOHNART with 0 percent sets the
            // percentage error, while 5 percent passes.
            switch ((int?)radioGroupZahlungsart.EditValue)
            {
                case null:
                case -1:
                    if (!checkEditRestBetrag.Checked)
                    {
                        radioGroupZahlungsart.ErrorText = BITTE_AUSWAEHLEN;
                        hasError = true;
                    }

                    break;
                case (int)ZahlungsArt.PRO_STUNDE:
                    betrag = Convert.ToDouble(spinEditFixerBetrag.Value);
                    if (!checkEditRestBetrag.Checked && (betrag == null || betrag == 0))
                    {
                        spinEditFixerBetrag.ErrorText = BITTE_AUSWAEHLEN;
                        hasError = true;
                    }
                    break;
                case (int)ZahlungsArt.PRO_KOMMISION:
                    // The wage-type key is read as a number. An empty lookup converts to 0 and is
                    // reported as missing.
                    betrag = Convert.ToDouble(gridLookUpEditLOA.EditValue, CultureInfo.InvariantCulture);
                    if (!checkEditRestBetrag.Checked && (betrag == null || betrag == 0))
                    {
                        gridLookUpEditLOA.ErrorText = BITTE_AUSWAEHLEN;
                        hasError = true;
                    }
                    break;
                case (int)ZahlungsArt.PRO_LOHNART:
                    betrag = Convert.ToDouble(spinEditProzent.Value);
                    if (!checkEditRestBetrag.Checked && (betrag == null || betrag == 0))
                    {
                        spinEditProzent.ErrorText = BITTE_AUSWAEHLEN;
                        hasError = true;
                    }
                    break;
            }

            // Account number and clearing are checked by the shared validator for the current
            // Bar/Konto choice; a false result marks the form as faulty.
            if (!_kontoUndClearingValidator.Validate(GetAuszahlungsart()))
            {
                hasError = true;
            }

            // An account payout needs a company account to pay from.
            if (!KontoArt.Bar.Equals(GetAuszahlungsart()) && gridLookUpEditFirmenAuszahlungskonto.EditValue == null)
            {
                gridLookUpEditFirmenAuszahlungskonto.ErrorText = SM2.Properties.Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungskonto_auswählen;
                hasError = true;
            }

            // Only for this payment type must the account number be a valid IBAN according to
            // IBAN4Net. The violation detail is not shown, only a generic IBAN error.
            if (ZahlungsTyp.C_DTA_IBAN_AUSLAND.Equals(selectedZahlungsTyp))
            {
                IbanFormatViolation violation;
                var valid = IbanUtils.IsValid(textEditKontoNr.Text, out violation);
                if (!valid)
                {
                    textEditKontoNr.ErrorText = Utils.Description(PaymentError.C_IBAN);
                    hasError = true;
                }
            }

            // A foreign SWIFT payment needs a bank record in the clearing control, with all
            // address and SWIFT fields filled.
            if (ZahlungsTyp.C_SWIFT_AUSLAND.Equals(selectedZahlungsTyp))
            {
                var clear = xtraUserControlClearing1.Bankenstamm;
                if (clear == null)
                {
                    xtraUserControlClearing1.SetErrorText(BITTE_AUSWAEHLEN);
                    hasError = true;
                }
                else if (!ValidateMandatoryFields(clear))
                {
                    xtraUserControlClearing1.SetErrorText(SM2.Properties.Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben);
                    hasError = true;
                }
            }

            // HasError is written once, at the end, so it reflects this full run.
            HasError = hasError;
        }

        /// <summary>
        /// True only when institute, ISO code, postal address, place, postcode and SWIFT all hold
        /// non-blank text after SecureTrim.
        /// </summary>
        private bool ValidateMandatoryFields(sal_bankenstamm bs)
        {
            return !string.IsNullOrWhiteSpace(bs.Bank_Institut.SecureTrim()) && !string.IsNullOrWhiteSpace(bs.ISOCode.SecureTrim())
                                                                             && !string.IsNullOrWhiteSpace(bs.Postadresse.SecureTrim()) && !string.IsNullOrWhiteSpace(bs.ort.SecureTrim())
                                                                             && !string.IsNullOrWhiteSpace(bs.plz.SecureTrim()) && !string.IsNullOrWhiteSpace(bs.Swift.SecureTrim());
        }

        /// <summary>
        /// Returns the payment kind and the number stored in fixbetrag. With Restbetrag checked, or
        /// no kind chosen, both parts are null. Example: PRO_STUNDE with a fixed amount of 250
        /// gives (PRO_STUNDE, 250).
        /// </summary>
        private KeyValuePair<ZahlungsArt?, double?> GetSelectedZahlungsartundBetrag()
        {
            if (!checkEditRestBetrag.Checked)
            {
                switch ((int?)radioGroupZahlungsart.EditValue)
                {
                    case null:
                    case -1:
                        break;
                    case (int)ZahlungsArt.PRO_STUNDE:
                        return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.PRO_STUNDE, Convert.ToDouble(spinEditFixerBetrag.Value));
                    case (int)ZahlungsArt.PRO_KOMMISION:
                        return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.PRO_KOMMISION, Convert.ToDouble(gridLookUpEditLOA.EditValue, CultureInfo.InvariantCulture));
                    case (int)ZahlungsArt.PRO_LOHNART:
                        return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.PRO_LOHNART, Convert.ToDouble(spinEditProzent.Value));
                }
            }

            return new KeyValuePair<ZahlungsArt?, double?>(null, null);
        }

        /// <summary>
        /// Maps the combo box's display text back to its enum value, or to null when nothing is
        /// selected.
        /// </summary>
        private ZahlungsTyp? GetSelectedZahlungsTyp()
        {
            return (ZahlungsTyp?)GetSelection((string)comboBoxEditDTAArt.SelectedItem, _zahlungsTypItems);
        }

        private Commons.AuszahlungsArt? GetSelectedAusZahlungsArt()
        {
            return (AuszahlungsArt?) GetSelection((string) comboBoxEditDTASalaerZahl.SelectedItem, _auszahlungsArtItems);
        }

        /// <summary>
        /// Validates first, so HasError matches the returned data, but still builds the struct when
        /// errors were found; the caller decides whether to save.
        /// </summary>
        public MitarbeiterAuszahlungStruct GetData()
        {
            ValidateUI();

            bool valid;
            IbanFormatViolation violation;
            // The Iban flag is 1 when the account number text passes the IBAN check and 0
            // otherwise, whatever payment type is selected.
            valid = IbanUtils.IsValid(textEditKontoNr.Text, out violation);

            var selectedZahlungsartundBetrag = GetSelectedZahlungsartundBetrag();

            // Enum selections are stored as their int values, and Beguenstigter is stored as 1 or
            // 0 from the other-recipient box.
            var result = new MitarbeiterAuszahlungStruct
            {
                fk_mitarbeiter = fk_mitarbeiter,
                auszahlungsid = auszahlungsid,
                fk_firmakontonr = (int?)gridLookUpEditFirmenAuszahlungskonto.EditValue,
                fk_clearingnr = xtraUserControlClearing1.Value,
                dta_art = (int?)GetSelectedZahlungsTyp(),
                Iban = Convert.ToInt32(valid),
                auszahlungstyp = (int) GetAuszahlungsart(),
                Gutschriftsanzeige = (int?) GetSelectedAusZahlungsArt(),
                kontonr = textEditKontoNr.Text,
                auszahlungsart = (int?)selectedZahlungsartundBetrag.Key,
                fixbetrag = selectedZahlungsartundBetrag.Value,
                vondatum = (DateTime?)dateEditVon.EditValue,
                bisdatum = (DateTime?)dateEditBis.EditValue,
                Beguenstigter = checkEditAndererZahlungsempfaenger.Checked ? 1 : 0,
                FK_Anrede = xtraUserControlAnreden1.ValueAsInt,
                Name = textEditName.Text,
                Zusatz = textEditZusatz.Text,
                Strasse = textEditStrasse.Text,
                FK_PlzOrtNr = xtraUserControlPLZOrtAuzahlung.GetValue(),
                DTAText = memoEditDTA.Text
            };

            return result;
        }

        /// <summary>
        /// Cash only when the Bar box is checked; every other state, including neither box checked,
        /// counts as account.
        /// </summary>
        private KontoArt GetAuszahlungsart()
        {
            return checkAuszahlungKontoArtBar.Checked ? KontoArt.Bar : KontoArt.Konto;
        }

        #region Event handler

        /// <summary>
        /// The lookup value is the company account id. An int value is shown through
        /// FirmaKonto.Bezeichnung; anything else, such as null, keeps the default text.
        /// </summary>
        private void gridLookUpEditFirmenAuszahlungskonto_CustomDisplayText(object sender,
            CustomDisplayTextEventArgs e)
        {
            var value = e.Value;
            if (value is int)
            {
                var kontoid = (int) value; //pkKontoId
                e.DisplayText = FirmaKonto.Bezeichnung(kontoid);
            }
        }

        /// <summary>
        /// Applies SecureTrim to every cell text shown in the company-account popup.
        /// </summary>
        private void gridLookUpEdit1ViewAuszahlung_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            e.DisplayText = Helper.SecureTrim(e.DisplayText);
        }

        /// <summary>
        /// Bar and Konto share radio group index 1, so checking one unchecks the other. Each
        /// handler ignores the uncheck and acts only for the newly checked box.
        /// </summary>
        private void checkAuszahlungKontoArtBar_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkAuszahlungKontoArtBar.Checked)
                return;
            // Cash disables all bank editors without clearing their values and turns off the
            // other-recipient group. The amount and time groups are enabled unless this is a
            // remainder payout.
            gridLookUpEditFirmenAuszahlungskonto.Enabled = false;
            textEditKontoNr.Enabled = false;
            xtraUserControlClearing1.Enabled = false;
            comboBoxEditDTAArt.Enabled = false;
            comboBoxEditDTASalaerZahl.Enabled = false;

            if (!checkEditRestBetrag.Checked)
            {
                _restBetragGroupControl.Enable(true);
                _zeitBegrenztGroupControl.Enable(true);
            }
            _andereZahlungsEmpfaengerGroupControl.Enable(false);
        }

        /// <summary>
        /// Counterpart of the cash handler: it enables the bank editors and the other-recipient
        /// group.
        /// </summary>
        private void checkAuszahlungKontoArtKonto_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkAuszahlungKontoArtKonto.Checked)
               return;
            
            gridLookUpEditFirmenAuszahlungskonto.Enabled = true;
            textEditKontoNr.Enabled = true;
            xtraUserControlClearing1.Enabled = true;
            comboBoxEditDTAArt.Enabled = true;
            comboBoxEditDTASalaerZahl.Enabled = true;

            if (!checkEditRestBetrag.Checked)
            {
                _restBetragGroupControl.Enable(true);
                _zeitBegrenztGroupControl.Enable(true);
            }
            _andereZahlungsEmpfaengerGroupControl.Enable(true);
        }

        /// <summary>
        /// The wage-type lookup holds Key_Lohnart ints, which are shown through
        /// Lohnart.Bezeichnung.
        /// </summary>
        private void gridLookUpEditLOA_CustomDisplayText_1(object sender, CustomDisplayTextEventArgs e)
        {
            var value = e.Value;
            if (value is int)
            {
                var lohnnr = (int)value;
                e.DisplayText = Lohnart.Bezeichnung(lohnnr, true);
            }
        }

        private void textEditKontoNr_TextChanged_1(object sender, EventArgs e)
        {
            // Normalizes the account number as typed by removing all spaces and upper-casing it,
            // so "ab12 34 5" becomes "AB12345".
            var value = textEditKontoNr.Text.Replace(" ", string.Empty).ToUpperInvariant();
            textEditKontoNr.Text = value;

            var kontoArt = GetAuszahlungsart();
            // Asks the validator for a clearing number matching the entry. When one comes back it
            // is set in the clearing control; a null result leaves the control unchanged.
            var clearingnr = _kontoUndClearingValidator.ValidateAndGetClearing(kontoArt);
            if (clearingnr != null)
            {
                xtraUserControlClearing1.Value = clearingnr;
            }
        }

        #endregion

        /// <summary>
        /// With Restbetrag checked, all amount editors are nulled whatever kind is picked.
        /// Otherwise exactly one editor is enabled for the picked kind, and the others are nulled
        /// and disabled. The radio item values loaded from resources must equal the ZahlungsArt
        /// numbers for these cases to match.
        /// </summary>
        private void radioGroupZahlungsart_EditValueChanged(object sender, EventArgs e)
        {
            if (checkEditRestBetrag.Checked)
            {
                spinEditFixerBetrag.EditValue = null;
                spinEditProzent.EditValue = null;
                gridLookUpEditLOA.EditValue = null;
                return;
            }

            switch ((int?)radioGroupZahlungsart.EditValue)
            {
                case null:
                case -1:
                    spinEditFixerBetrag.Enabled = false;
                    spinEditFixerBetrag.EditValue = null;

                    spinEditProzent.Enabled = false;
                    spinEditProzent.EditValue = null;

                    gridLookUpEditLOA.Enabled = false;
                    gridLookUpEditLOA.EditValue = null;
                    break;
                // PRO_STUNDE uses the fixed-amount editor, as ValidateUI and
                // GetSelectedZahlungsartundBetrag also expect; its current value is kept.
                case (int)ZahlungsArt.PRO_STUNDE:
                    spinEditFixerBetrag.Enabled = true;
                    spinEditProzent.EditValue = null;
                    spinEditProzent.Enabled = false;
                    gridLookUpEditLOA.EditValue = null;
                    gridLookUpEditLOA.Enabled = false;
                    break;
                case (int)ZahlungsArt.PRO_LOHNART:
                    spinEditFixerBetrag.Enabled = false;
                    spinEditFixerBetrag.EditValue = null;
                    spinEditProzent.Enabled = true;
                    gridLookUpEditLOA.EditValue = null;
                    gridLookUpEditLOA.Enabled = false;
                    break;
                case (int)ZahlungsArt.PRO_KOMMISION:
                    spinEditFixerBetrag.Enabled = false;
                    spinEditFixerBetrag.EditValue = null;
                    spinEditProzent.Enabled = false;
                    spinEditProzent.EditValue = null;
                    gridLookUpEditLOA.Enabled = true;
                    break;
            }
        }
    }
}
