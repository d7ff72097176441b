/*
 * Edits one employee payout record, which may be an individual bank account, a payout amount, a
 * time limit and an alternate payee. ToUI copies a MitarbeiterAuszahlungStruct into the controls,
 * and FromUI copies the control state back into the same object; the Auszahlung property runs them
 * in its setter and getter. Load fills the lookup data sources and then runs ToUI again. The
 * change handlers enable and clear dependent controls, and ToUI also calls them directly to bring
 * the dialog into a consistent state. On Übernehmen, ValidateUI gates a save that either updates
 * the record or appends it with a new id and renumbered priorities.
 */
namespace SM2.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    using Commons;

    using SM2.UserControls;

    using CommonsUI;
    using Payroll.Model;
    using SM2.BIZ.Model;
    using SinKien.IBAN4Net;
    using SM2.Properties;

    public partial class MitarbeiterAuszahlungEditDlg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited. FromUI writes into this same object and returns it, so fields
        /// that FromUI never sets (fk_mitarbeiter, auszahlungsid, prioritaet) keep whatever the
        /// caller or the save logic put there.
        /// </summary>
        private MitarbeiterAuszahlungStruct _auszahlung;
        private readonly BIZ.MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = new BIZ.MitarbeiterAuszahlung();
        private readonly BIZ.Lohnart _lohnartDao = BIZ.ioc.Bootstrapper.GetInstance<BIZ.Lohnart>();
        private readonly BIZ.FirmaKonto _firmaKontoDao = BIZ.ioc.Bootstrapper.GetInstance<BIZ.FirmaKonto>();
        private readonly string BITTE_AUSWAEHLEN = Resources.XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen;
        private readonly string Must_Be_Not_Empty = Resources.XtraUserControlMitarbeiterAuszahlung_Must_Be_Not_Empty_Darf_nicht_leer_sein;
        /// <summary>
        /// Maps enum values to display strings. The combo boxes hold only these strings, and
        /// GetSelection maps a string back to its enum by reverse lookup, so the display strings
        /// must be unique.
        /// </summary>
        private readonly Dictionary<Enum, string> _auszahlungsArtItems = Utils.GetDisplayValues(typeof(AuszahlungsArt));
        private readonly Dictionary<Enum, string> _zahlungsTypItems = Utils.GetDisplayValues(typeof(ZahlungsTyp));
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;
        /// <summary>
        /// Set while ToUI runs so that textEditKontoNr_Leave does not rewrite the account text or
        /// the clearing during loading.
        /// </summary>
        private bool _isLoading;
        public MitarbeiterAuszahlungEditDlg()
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
            Decorators.IbanDecorator.Decorate(textEditKontoNr);

            // Any new clearing value removes a previous validation error from the clearing
            // control.
            xtraUserControlClearing1
                .AfterValueChanged(delegate { xtraUserControlClearing1.ErrorText = null; })
                .ShowClearButton(false);

            // Checks the account number together with the clearing control. ValidateUI calls it
            // with the selected account type, and textEditKontoNr_Leave uses it to derive a
            // clearing.
            _kontoUndClearingValidator = new KontoUndClearingValidator(xtraUserControlClearing1, textEditKontoNr);

            // The combo offers only the three listed payment file types. ToUI selects an entry by
            // looking up the stored value's display string.
            comboBoxEditDTAArt.Properties.Items.Clear();
            comboBoxEditDTAArt.EditValue = null;
            comboBoxEditDTAArt.Properties.Items.Add(
                _zahlungsTypItems[ZahlungsTyp.Saläre_Zahlungen_Bankverbindung_DTA_Datei]);
            comboBoxEditDTAArt.Properties.Items.Add(
                _zahlungsTypItems[ZahlungsTyp.Saläre_Zahlungen_Bankverbindung_PDF_Datei]);
            comboBoxEditDTAArt.Properties.Items.Add(
                _zahlungsTypItems[ZahlungsTyp.Saläre_Zahlungen_Bankverbindung_SEPA_Datei]);

            // The credit-advice combo offers only the two listed AuszahlungsArt values.
            comboBoxEditDTASalaerZahl.Properties.Items.Clear();
            comboBoxEditDTASalaerZahl.EditValue = null;
            comboBoxEditDTASalaerZahl.Properties.Items.Add(
                _auszahlungsArtItems[AuszahlungsArt.Saläre_Zahlungen_Nur_Gutschriftsanzeige]);
            comboBoxEditDTASalaerZahl.Properties.Items.Add(
                _auszahlungsArtItems[AuszahlungsArt.Saläre_Zahlungen_Keine_Gutschriftsanzeige]);
            new CommonsUI.Decorators.I18nGridViewDecorator(searchLookUpEdit1View).UseI18nBezeichnung();
        }

        #region Public Properties

        /// <summary>
        /// Every read calls FromUI, so the result always reflects the current controls. Every write
        /// calls ToUI, which overwrites the controls.
        /// </summary>
        public MitarbeiterAuszahlungStruct Auszahlung
        {
            get
            {
                FromUI();
                return _auszahlung;
            }
            set
            {
                _auszahlung = value;
                ToUI(_auszahlung);
            }
        }

        public PersStruct Person { get; set; }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Clears the earlier error texts first, so that errors which no longer apply disappear. It
        /// then checks every rule without stopping at the first failure, so all faulty controls are
        /// marked at once. It returns true only when no rule failed.
        /// </summary>
        private bool ValidateUI()
        {
            var hasErrors = false;

            comboBoxEditDTASalaerZahl.ErrorText = null;
            comboBoxEditDTAArt.ErrorText = null;
            spinEditProzent.ErrorText = null;
            spinEditFixerBetrag.ErrorText = null;
            gridLookUpEditLOA.ErrorText = null;
            gridLookUpEditFirmenAuszahlungskonto.ErrorText = null;

            // The credit-advice and file-type selections are required only for an individual
            // account (radio index other than 0).
            if (GetSelectedAusZahlungsArt() == null)
            {
                if (KontoArt.Standardkonto != GetAuszahlungsart())
                {
                    comboBoxEditDTASalaerZahl.ErrorText = BITTE_AUSWAEHLEN;
                    hasErrors = true;
                }
            }

            var zahlungsTyp = GetSelectedZahlungsTyp();

            if (zahlungsTyp == null)
            {
                if (KontoArt.Standardkonto != GetAuszahlungsart())
                {
                    comboBoxEditDTAArt.ErrorText = BITTE_AUSWAEHLEN;
                    hasErrors = true;
                }
            }

            //TP #1007 Ueberpruefen, dass Name/Strasse/PLZ/Ort ausgefüllt sind, falls Checkbox "Abweichender Zahlungsempfänger" aktiviert ist.
            textEditName.ErrorText = null;
            textEditStrasse.ErrorText = null;
            textEditKontoNr.ErrorText = null;
            xtraUserControlPLZOrtAuzahlung.ErrorText = null;
            xtraUserControlAnreden1.ErrorText = null;

            if (checkEditAndererZahlungsempfaenger.Checked)
            {
                if (string.IsNullOrWhiteSpace(textEditName.Text))
                {
                    textEditName.ErrorText = Must_Be_Not_Empty;
                    hasErrors = true;
                }

                if (string.IsNullOrWhiteSpace(textEditStrasse.Text))
                {
                    textEditStrasse.ErrorText = Must_Be_Not_Empty;
                    hasErrors = true;
                }

                // A null value or -1 from the PLZ/Ort control both count as no selection.
                var plzOrtNr = xtraUserControlPLZOrtAuzahlung.GetValue();
                if (plzOrtNr == null || plzOrtNr == -1)
                {
                    xtraUserControlPLZOrtAuzahlung.ErrorText = BITTE_AUSWAEHLEN;
                    hasErrors = true;
                }
            }

            var auszahlungsart = (int?)radioGroupZahlungsart.EditValue;

            // An EditValue of null or -1 means no payment type was chosen, and the radio group
            // itself is marked.
            if (auszahlungsart != null && auszahlungsart != -1)
            {
                switch (auszahlungsart.GetValueOrDefault())
                {
                    case (int)ZahlungsArt.Spezifischer_Festbetrag:
                        // A value of 0 counts as not entered, so a fixed amount must be greater
                        // than zero given the MinValue of 0 set in Load.
                        if ((Convert.ToDouble(spinEditFixerBetrag.Value) == 0) || (spinEditFixerBetrag.Value == null))
                        {
                            spinEditFixerBetrag.ErrorText = BITTE_AUSWAEHLEN;
                            hasErrors = true;
                        }

                        break;
                    case (int)ZahlungsArt.LOA:
                        if (Convert.ToDouble(gridLookUpEditLOA.EditValue,
                                             CultureInfo.InvariantCulture) == 0 || gridLookUpEditLOA.EditValue == null)
                        {
                            gridLookUpEditLOA.ErrorText = BITTE_AUSWAEHLEN;
                            hasErrors = true;
                        }

                        break;

                    case (int)ZahlungsArt.Spezifischer_Prozentsatz:
                        if ((Convert.ToDouble(spinEditProzent.Value) == 0) || (spinEditProzent.Value == null))
                        {
                            spinEditProzent.ErrorText = BITTE_AUSWAEHLEN;
                            hasErrors = true;
                        }

                        break;
                }
            }
            else
            {
                radioGroupZahlungsart.ErrorText = BITTE_AUSWAEHLEN;
                hasErrors = true;
            }

            if (!_kontoUndClearingValidator.Validate(GetAuszahlungsart()))
            {
                hasErrors = true;
            }
            #region BUG:7585 Auszahlungskonto ist Pflichtfeld

            // For an individual account a company payout account must be chosen.
            if (GetAuszahlungsart() != KontoArt.Standardkonto
                && gridLookUpEditFirmenAuszahlungskonto.EditValue == null)
            {
                gridLookUpEditFirmenAuszahlungskonto.ErrorText = 
                    Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungskonto_auswählen;
                hasErrors = true;
            }

            #endregion

            // Spaces are removed before the IBAN check, so a number entered in groups of four
            // characters is still accepted.
            if (GetAuszahlungsart() != KontoArt.Standardkonto
                     && !IbanUtils.IsValid(textEditKontoNr.Text.Replace(" ", ""),
                                               out var iso3166Countryformat))
            {
                textEditKontoNr.ErrorText = Commons.Utils.Description(PaymentError.UNGÜLTIGE_IBAN);
                hasErrors = true;
            }

            // If zahlungsTyp is null, Nullable.Equals returns false and the SEPA checks are
            // skipped. For SEPA, the clearing's bank master data must exist and be complete.
            if (zahlungsTyp.Equals(ZahlungsTyp.Saläre_Zahlungen_Bankverbindung_SEPA_Datei))
            {
                var clearing = xtraUserControlClearing1.Bankenstamm;

                if (clearing == null)
                {
                    xtraUserControlClearing1.ErrorText = BITTE_AUSWAEHLEN;
                    hasErrors = true;
                }
                else
                {
                    var mandatoryOk = ValidateMandatoryFields(clearing);

                    if (!mandatoryOk)
                    {
                        xtraUserControlClearing1.ErrorText = Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben;
                        hasErrors = true;
                    }
                }
            }

            return !hasErrors;
        }

        /// <summary>
        /// All six bank master fields must be non-blank after trimming; a single blank field makes
        /// the clearing incomplete.
        /// </summary>
        private bool ValidateMandatoryFields(BIZ.sal_bankenstamm bs)
        {
            return !string.IsNullOrWhiteSpace(bs.Bank_Institut.SecureTrim())
                && !string.IsNullOrWhiteSpace(bs.ISOCode.SecureTrim())
                && !string.IsNullOrWhiteSpace(bs.Domizil_Quartier.SecureTrim())
                && !string.IsNullOrWhiteSpace(bs.ort.SecureTrim())
                && !string.IsNullOrWhiteSpace(bs.plz.SecureTrim())
                && !string.IsNullOrWhiteSpace(bs.Swift.SecureTrim());
        }

        /// <summary>
        /// Models Datenübernehmen
        /// </summary>
        private MitarbeiterAuszahlungStruct FromUI()
        {
            // The IBAN check result is stored as 1 or 0 through Convert.ToInt32(bool) in the Iban
            // field.
            var iban = IbanUtils.IsValid(textEditKontoNr.Text, out var wrongCountryFormatIdentification);

            var zahlungsartundBetrag = GetSelectedZahlungsartundBetrag();

            _auszahlung.fk_firmakontonr = (int?)gridLookUpEditFirmenAuszahlungskonto.EditValue;
            _auszahlung.fk_clearingnr = xtraUserControlClearing1.Value;
            _auszahlung.auszahlungstyp = (int)GetAuszahlungsart();
            _auszahlung.dta_art = (int?)GetSelectedZahlungsTyp();
            _auszahlung.Iban = Convert.ToInt32(iban);
            _auszahlung.Gutschriftsanzeige = (int?)GetSelectedAusZahlungsArt();
            _auszahlung.kontonr = textEditKontoNr.Text;
            // For LOA the "amount" field holds the selected Lohnart key as a double. For example,
            // key 5120 is stored as fixbetrag 5120.0, and ToUI converts it back to an int.
            _auszahlung.auszahlungsart = (int?)zahlungsartundBetrag.Key;
            _auszahlung.fixbetrag = zahlungsartundBetrag.Value;
            _auszahlung.vondatum = dateEditVon.EditValue as DateTime?;
            _auszahlung.bisdatum = dateEditBis.EditValue as DateTime?;
            // Stored as 1 when an alternate payee is checked, otherwise 0.
            _auszahlung.Beguenstigter = Convert.ToInt32(checkEditAndererZahlungsempfaenger.Checked);
            _auszahlung.FK_Anrede = xtraUserControlAnreden1.ValueAsInt;
            _auszahlung.Name = textEditName.Text; //Name, Vorname
            _auszahlung.Zusatz = textEditZusatz.Text; //Vorname steht in Name mit
            _auszahlung.Strasse = textEditStrasse.Text;
            // An empty house number is stored as "-". ToUI also shows "-" for an empty value, so
            // an empty field reads back as "-".
            _auszahlung.HouseNr = textEditHausNr.Text.IsNullOrEmpty() ? "-" : textEditHausNr.Text;
            _auszahlung.FK_PlzOrtNr = xtraUserControlPLZOrtAuzahlung.GetValue();
            _auszahlung.DTAText = memoEditDTA.Text;
            return _auszahlung;
        }

        /// <summary>
        /// Pairs the chosen payment type with the value of its matching editor. Without a
        /// selection, or with a value outside the three types, it returns (null, null).
        /// </summary>
        private KeyValuePair<ZahlungsArt?, double?> GetSelectedZahlungsartundBetrag()
        {
            var zahlungsart = (int?)radioGroupZahlungsart.EditValue;

            if (zahlungsart != null)
            {
                switch (zahlungsart.GetValueOrDefault())
                {
                    case (int)ZahlungsArt.Spezifischer_Festbetrag:
                        return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.Spezifischer_Festbetrag, (double?)spinEditFixerBetrag.Value);

                    case (int)ZahlungsArt.LOA:
                        return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.LOA, Convert.ToDouble(gridLookUpEditLOA.EditValue, CultureInfo.InvariantCulture));

                    case (int)ZahlungsArt.Spezifischer_Prozentsatz:
                        return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.Spezifischer_Prozentsatz, (double?)spinEditProzent.Value);
                }
            }

            return new KeyValuePair<ZahlungsArt?, double?>(null, null);
        }

        /// <summary>
        /// On a Dictionary&lt;Enum, string&gt;, FirstOrDefault without a match returns the default
        /// pair, whose Key is null. A string that is not in the map therefore yields null, just
        /// like a null selection.
        /// </summary>
        private static Enum GetSelection(string selectedItem, Dictionary<Enum, string> enumMapping)
        {
            if (selectedItem != null)
            {
                return enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;
            }

            return null;
        }

        private ZahlungsTyp? GetSelectedZahlungsTyp()
        {
            return (ZahlungsTyp?)GetSelection(
                (string)comboBoxEditDTAArt.SelectedItem,
                _zahlungsTypItems);
        }

        private AuszahlungsArt? GetSelectedAusZahlungsArt()
        {
            return (AuszahlungsArt?)GetSelection(
                (string)comboBoxEditDTASalaerZahl.SelectedItem,
                _auszahlungsArtItems);
        }

        /// <summary>
        /// Only index 0 means Standardkonto. Index 1 and also -1 (nothing selected, as ToUI sets
        /// for a new record) give Individuell.
        /// </summary>
        private KontoArt GetAuszahlungsart()
        {
            if (radioGroupKOntoAuswahl.SelectedIndex == 0)
            {
                return KontoArt.Standardkonto;
            }

            return KontoArt.Individuell;
        }

        private void ToUI(MitarbeiterAuszahlungStruct model)
        {
            _isLoading = true;

            // A new record without an account type leaves all other controls unchanged. The radio
            // handler then disables the account panel and clears its inputs.
            if (model.auszahlungstyp == null)
            {
                radioGroupKOntoAuswahl.SelectedIndex = -1;
                radioGroupKOntoAuswahl_SelectedIndexChanged_1(null, null);

                _isLoading = false;
                return;
            }

            // The account fields are set before the account radio handler runs. For Standardkonto
            // that handler clears the account number, clearing and combos again.
            gridLookUpEditFirmenAuszahlungskonto.EditValue = model.fk_firmakontonr;
            xtraUserControlClearing1.Value = model.fk_clearingnr;

            if (model.dta_art != null)
            {
                comboBoxEditDTAArt.SelectedItem = _zahlungsTypItems[(ZahlungsTyp)model.dta_art.Value];
            }

            if (model.Gutschriftsanzeige != null)
            {
                comboBoxEditDTASalaerZahl.SelectedItem = _auszahlungsArtItems[(AuszahlungsArt)model.Gutschriftsanzeige.Value];
            }

            textEditKontoNr.Text =
                string.IsNullOrEmpty(model.kontonr) ? string.Empty : model.kontonr.SecureTrim();

            if (model.auszahlungstyp.Value == (int)KontoArt.Standardkonto)
            {
                radioGroupKOntoAuswahl.SelectedIndex = 0;
                radioGroupKOntoAuswahl_SelectedIndexChanged_1(null, null);
            }
            else
            {
                radioGroupKOntoAuswahl.SelectedIndex = 1;
                radioGroupKOntoAuswahl_SelectedIndexChanged_1(null, null);
            }

            // Both spin editors are reset first so that only the one matching the stored type
            // receives the model value.
            spinEditFixerBetrag.Value = decimal.Zero;
            spinEditProzent.Value = decimal.Zero;

            //TP#1661 Datenbank Fixbetrag ist Nullbar
            if (model.fixbetrag == null)
            {
                model.fixbetrag = 0.0;
            }

            // Whatever the switch writes here, radioGroupZahlungsart_SelectedIndexChanged is
            // called at the end and clears the editors of the types that are not selected.
            radioGroupZahlungsart.EditValue = model.auszahlungsart;

            switch ((ZahlungsArt?)model.auszahlungsart)
            {
                case ZahlungsArt.Spezifischer_Prozentsatz:
                    spinEditProzent.Value = Convert.ToDecimal(model.fixbetrag);
                    break;

                case ZahlungsArt.LOA:
                    gridLookUpEditLOA.EditValue = Convert.ToInt32(model.fixbetrag);
                    break;

                // A null type also lands here. The handler call at the end then clears the fixed
                // amount again, because its null case empties every editor.
                default:
                    spinEditFixerBetrag.Value = Convert.ToDecimal(model.fixbetrag);
                    break;
            }

            // Only vondatum decides the time-limit checkbox. If a record has bisdatum but no
            // vondatum, the box stays unchecked and the handler call below clears both dates.
            checkEditZeitlichBegrenzt.Checked = model.vondatum.HasValue;
            dateEditVon.EditValue = model.vondatum;
            dateEditBis.EditValue = model.bisdatum;
            // Checked for any stored value other than null or 0.
            checkEditAndererZahlungsempfaenger.Checked = (model.Beguenstigter != null) && (model.Beguenstigter != 0);
            // Neu "Anrede"
            xtraUserControlAnreden1.Value = (Anrede?)model.FK_Anrede;
            textEditName.Text = string.IsNullOrEmpty(model.Name) ? string.Empty : model.Name.SecureTrim(); //Name, Vorname
            textEditZusatz.Text = string.IsNullOrEmpty(model.Zusatz) ? string.Empty : model.Zusatz.SecureTrim(); //Vorname steht in Name mit
            textEditStrasse.Text = string.IsNullOrEmpty(model.Strasse) ? string.Empty : model.Strasse.SecureTrim();
            textEditHausNr.Text = string.IsNullOrEmpty(model.HouseNr) ? "-" : model.HouseNr.SecureTrim();
            xtraUserControlPLZOrtAuzahlung.SetValue(model.FK_PlzOrtNr);
            memoEditDTA.Text = string.IsNullOrEmpty(model.DTAText) ? string.Empty : model.DTAText.SecureTrim();

            // The handlers are called directly with a null sender because they read only control
            // state. They enable the dependent controls and clear the ones that do not apply, as a
            // user edit would.
            checkEditAndererZahlungsempfaenger_CheckedChanged(null, null);
            checkEditZeitlichBegrenzt_CheckedChanged(null, null);
            radioGroupZahlungsart_SelectedIndexChanged(null, null);
            _isLoading = false;
        }
        #endregion

        /// <summary>
        /// ToUI runs again here because the Auszahlung setter may have run before the lookups had
        /// data sources. Only after the data sources exist can the stored account and Lohnart keys
        /// be resolved for display.
        /// </summary>
        private void MitarbeiterAuszahlungEditDlg_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // A percentage must lie between 0 and 100, and a fixed amount must not be negative.
            spinEditProzent.Properties.MaxValue = 100;
            spinEditProzent.Properties.MinValue = 0;
            spinEditFixerBetrag.Properties.MinValue = 0;

            gridLookUpEditFirmenAuszahlungskonto.Properties.DataSource = _firmaKontoDao.Data();
            gridLookUpEditLOA.Properties.DataSource = _lohnartDao.Data(true, false);
            ToUI(_auszahlung);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Unchecking clears every payee field, so FromUI stores empty values rather than hidden
        /// leftovers. The panel is shown only while the box is checked.
        /// </summary>
        private void checkEditAndererZahlungsempfaenger_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEditAndererZahlungsempfaenger.Checked)
            {
                textEditName.ErrorText = null;
                textEditStrasse.ErrorText = null;
                xtraUserControlPLZOrtAuzahlung.ErrorText = null;
                memoEditDTA.ErrorText = null;
                xtraUserControlAnreden1.Value = null;
                textEditName.EditValue = null;
                textEditZusatz.EditValue = null;
                textEditStrasse.EditValue = null;
                xtraUserControlPLZOrtAuzahlung.SetValue(null);
                memoEditDTA.EditValue = null;
            }
            panelControlAndZahlungsempf.Visible = checkEditAndererZahlungsempfaenger.Checked;
        }

        /// <summary>
        /// The date editors are enabled only while the box is checked. Unchecking nulls both dates,
        /// so FromUI stores no range.
        /// </summary>
        private void checkEditZeitlichBegrenzt_CheckedChanged(object sender, EventArgs e)
        {
            dateEditBis.Enabled = dateEditVon.Enabled = labelControl5.Enabled =
                labelControl6.Enabled = checkEditZeitlichBegrenzt.Checked;

            if (!checkEditZeitlichBegrenzt.Checked)
            {
                dateEditVon.EditValue = null;
                dateEditBis.EditValue = null;
            }
        }

        private void simpleButtonUebernehmen_Click(object sender, EventArgs e)
        {
            // ValidateUI is registered as the validation step of this action. DialogResult is set
            // to OK inside the action body.
            new UIAction(Forms.FormUtils.MainForm, "Mitarbeiterauszahlung speichern", (args) =>
                {
                    DialogResult = DialogResult.OK;
                    // Assigning through the setter also runs ToUI, which reloads the controls from
                    // the collected values.
                    Auszahlung = FromUI();
                    //TP #688 Mitarbeiter auszahlungsid. Neue Auszahlung = max() + 1
                    if (Auszahlung.fk_mitarbeiter > 0)
                    {
                        // Ein Update des Records wird ausgeführt
                        _mitarbeiterAuszahlungDao.Save(Auszahlung);
                    }
                    else
                    {
                        // Eine neue Auszahlung wird gespeichert
                        var auszahlungen = _mitarbeiterAuszahlungDao.Data(Person.Key_mitarbeiter);
                        // The new id is the highest existing auszahlungsid plus one, or 1 when the
                        // employee has no payouts yet. Each read of Auszahlung reruns FromUI, but
                        // FromUI does not touch fk_mitarbeiter or auszahlungsid, so the values
                        // assigned next are kept.
                        var maxAuszahlungId = auszahlungen.Any() ? auszahlungen.Max(x => x.auszahlungsid) : 0;
                        Auszahlung.fk_mitarbeiter = Person.Key_mitarbeiter;
                        Auszahlung.auszahlungsid = maxAuszahlungId + 1;
                        auszahlungen.Add(Auszahlung);

                        // Prio neu setzen, falls erforderlich
                        var prio = auszahlungen.Count;
                        // Priorities are renumbered in descending list order. For example, two
                        // existing entries plus the new one get 3, 2 and 1, and the appended new
                        // entry gets the lowest priority, 1.
                        auszahlungen.ForEach(x => x.prioritaet = prio--);
                        _mitarbeiterAuszahlungDao.Save(auszahlungen.ToList());
                    }
                })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .Execute();
        }

        /// <summary>
        /// Index 1 (individual account) enables the account panel and the alternate-payee option.
        /// Any other index disables the panel and clears the account, clearing and both combos. It
        /// ends by calling the payee handler so the payee panel matches the checkbox.
        /// </summary>
        private void radioGroupKOntoAuswahl_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (radioGroupKOntoAuswahl.SelectedIndex == 1)
            {
                panelControlKOnto.Enabled = true;
                checkEditAndererZahlungsempfaenger.Enabled = true;
            }
            else
            {
                panelControlKOnto.Enabled = false;
                textEditKontoNr.Text = null;
                xtraUserControlClearing1.Value = null;
                comboBoxEditDTAArt.SelectedIndex = -1;
                comboBoxEditDTASalaerZahl.SelectedIndex = -1;
                checkEditAndererZahlungsempfaenger.Enabled = false;
            }
            checkEditAndererZahlungsempfaenger_CheckedChanged(null, null);
        }

        /// <summary>
        /// Enables only the editor that belongs to the chosen payment type and nulls the others, so
        /// GetSelectedZahlungsartundBetrag never reads a leftover value. With null or -1 all three
        /// editors are cleared.
        /// </summary>
        private void radioGroupZahlungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedVal = (int?)radioGroupZahlungsart.EditValue;

            spinEditFixerBetrag.Enabled = 
                selectedVal == (int)ZahlungsArt.Spezifischer_Festbetrag;

            spinEditProzent.Enabled = 
                selectedVal.GetValueOrDefault() == (int)ZahlungsArt.Spezifischer_Prozentsatz;

            gridLookUpEditLOA.Enabled = 
                selectedVal.GetValueOrDefault() == (int)ZahlungsArt.LOA;

            switch (selectedVal)
            {
                case (int)ZahlungsArt.Spezifischer_Festbetrag:
                    spinEditProzent.EditValue = null;
                    gridLookUpEditLOA.EditValue = null;
                    break;

                case (int)ZahlungsArt.LOA:
                    spinEditProzent.EditValue = null;
                    spinEditFixerBetrag.EditValue = null;
                    break;

                case (int)ZahlungsArt.Spezifischer_Prozentsatz:
                    spinEditFixerBetrag.EditValue = null;
                    gridLookUpEditLOA.EditValue = null;
                    break;

                case -1:
                case null:
                    spinEditFixerBetrag.EditValue = null;
                    spinEditProzent.EditValue = null;
                    gridLookUpEditLOA.EditValue = null;
                    break;
            }
        }

        private readonly KontoUndClearingValidator _kontoUndClearingValidator;

        /// <summary>
        /// When the field loses focus, spaces are removed and the text is upper-cased. The
        /// validator then tries to derive a clearing, and only a non-null result replaces the
        /// current clearing value.
        /// </summary>
        private void textEditKontoNr_Leave(object sender, EventArgs e)
        {
            if (_isLoading == true)
            {
                return;
            }

            // Validieren und ggf. automatische Konto-Bearbeitung
            textEditKontoNr.Text = textEditKontoNr.Text
                .Replace(" ", string.Empty)
                .ToUpperInvariant();

            var clearing = _kontoUndClearingValidator.ValidateAndGetClearing(KontoArt.Europa);
            if (clearing != null)
            {
                xtraUserControlClearing1.Value = clearing;
            }
        }
    }
}
