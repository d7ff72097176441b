/*
 * Edits how an employee's pay is paid out. The form splits the payout records into two parts. The
 * rest-amount record, which has no fixed amount or a zero one, is edited directly in the form's
 * fields. The other records appear in a grid that a controller manages through the add, edit and
 * delete buttons. ToUI loads the rest record into _restBetrag and fills the controls, FromUI
 * copies the controls back into that same object, and SaveModel persists it. The radio group
 * chooses how the account is handled: index 0 is Gesamtclearing, which disables and blanks the
 * account panel, while any other index is treated as Personenkonto and must pass the account
 * checks in ValidateUI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SinKien.IBAN4Net;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Validation;
using SM2.Decorators;
using SM2.Dialogs;
using SM2.Forms;
using SM2.Properties;
using Payroll.Model;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;

namespace SM2.Forms.Personal;

internal partial class PersonAuszahlungForm : ModelControlBase<PersonStelleModel>
{
    /// <summary>
    /// Checks the clearing control and the account text box together; ValidateUI uses it, and the
    /// IBAN leave handler uses it to look up a clearing.
    /// </summary>
    private readonly KontoUndClearingValidator _kontoUndClearingValidator;
    private readonly GridWithActionsController<MitarbeiterAuszahlungStruct> _distributionModelController;
    private readonly FirmaKonto _firmaKontoDao = Bootstrapper.GetInstance<FirmaKonto>();
    private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
    /// <summary>
    /// Maps enum values to display texts; the combo boxes hold these texts, and GetSelection maps a
    /// selected text back to its enum value.
    /// </summary>
    private readonly Dictionary<Enum, string> _auszahlungsArtItems = Commons.Utils.GetDisplayValues(typeof(AuszahlungsArt));
    private readonly Dictionary<Enum, string> _zahlungsTypItems = Commons.Utils.GetDisplayValues(typeof(ZahlungsTyp));
    /// <summary>
    /// Set while ToUI fills the controls so that textEditKontoNr_Leave does not normalize the
    /// account or overwrite the clearing during loading.
    /// </summary>
    private bool _isLoading;
    /// <summary>
    /// The rest-amount record shared by ToUI, FromUI, SaveModel and the radio handler; it can be
    /// null when no person is current.
    /// </summary>
    private MitarbeiterAuszahlungStruct _restBetrag;
    /// <summary>
    /// Cached company accounts; ToUI loads them before choosing the lookup's EditValue from this
    /// same list.
    /// </summary>
    private List<FirmakontoStruct> _firmaKontos;

    public PersonAuszahlungForm()
    {
        InitializeComponent();
        IbanDecorator.Decorate(textEditKontoNr);
        // Any change to the clearing value clears its error text, so an error from ValidateUI
        // disappears once the user picks another bank.
        xtraUserControlClearing1
            .AfterValueChanged((sender, eventArg) => xtraUserControlClearing1.ErrorText = null)
            .ShowClearButton(false);
        _kontoUndClearingValidator = new KontoUndClearingValidator(xtraUserControlClearing1, textEditKontoNr);

        // The combos are filled with only a subset of the enum display texts, and the selection
        // starts empty.
        comboBoxEditDTAArt.Properties.Items.Clear();
        comboBoxEditDTAArt.EditValue = null;
        comboBoxEditDTAArt.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.DTA2]);
        comboBoxEditDTAArt.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.SEPA_pain001]);
        comboBoxEditDTAArt.Properties.Items.Add(_zahlungsTypItems[ZahlungsTyp.ISO_pain001]);
        comboBoxEditDTASalaerZahl.Properties.Items.Clear();
        comboBoxEditDTASalaerZahl.EditValue = null;
        comboBoxEditDTASalaerZahl.Properties.Items.Add(_auszahlungsArtItems[AuszahlungsArt.Lohnart]);
        comboBoxEditDTASalaerZahl.Properties.Items.Add(_auszahlungsArtItems[AuszahlungsArt.Gutschrift]);

        // Wires the grid to the add, edit and delete buttons and to the display callbacks;
        // LoadDistribution supplies the rows whenever the controller is refreshed.
        _distributionModelController =
            (GridWithActionsController<MitarbeiterAuszahlungStruct>)new GridWithActionsController<MitarbeiterAuszahlungStruct>(gridControlAuszahlungen, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemDistrAdd, AddDistribution)
                .EditAction(barButtonItemDistrEdit, EditAuszahlung)
                .DeleteAction(barButtonItemDistDelete, DeleteDistribution)
                .CustomColumnDisplayText(CustomColumnText)
                .CustomUnboundColumnData((item, e) =>
                {
                    // Only the unbound status column is computed here.
                    if (e.Column != colstatus)
                    {
                        return;
                    }

                    if (e.IsGetData)
                    {
                        // A row without a payout type shows the error icon; other rows get no
                        // value, so no status image is chosen for them.
                        if (item.auszahlungstyp == null)
                        {
                            e.Value = ErrorType.Error;
                        }
                    }
                })
                .DataSourceAction(LoadDistribution)
                .Initialize(true);
    }

    public override void ClearFocus()
    {
        gridViewAuszahlungen.Focus();
    }

    public override void FromUI(PersonStelleModel model)
    {
        // The raw text is checked with its spaces left in, and the result is stored as 1 or 0 in
        // Iban.
        var isIban = IbanUtils.IsValid(textEditKontoNr.Text, out IbanFormatViolation _);
        _restBetrag.fk_firmakontonr = (gridLookUpEditFirmenAuszahlungskonto.EditValue as FirmakontoStruct)?.kontoid;
        _restBetrag.fk_clearingnr = xtraUserControlClearing1.Value;
        // Stores the radio choice as an int; ToUI reads the value 1 back as radio index 0.
        _restBetrag.auszahlungstyp = (int)GetAuszahlungsart();
        _restBetrag.dta_art = (int?)GetSelectedZahlungsTyp();
        _restBetrag.Iban = Convert.ToInt32(isIban);
        _restBetrag.Gutschriftsanzeige = (int?)GetSelectedAusZahlungsArt();
        _restBetrag.kontonr = textEditKontoNr.Text;
        _restBetrag.Beguenstigter = checkEditAndererZahlungsempfaenger.Checked ? 1 : 0;
        _restBetrag.FK_Anrede = xtraUserControlAnreden1.ValueAsInt;
        _restBetrag.Name = textEditName.Text;
        _restBetrag.Zusatz = textEditZusatz.Text;
        _restBetrag.Strasse = textEditStrasse.Text;
        // An empty house number is saved as "-", matching how ToUI shows an empty one.
        _restBetrag.HouseNr = string.IsNullOrEmpty(textEditHausNr.Text) ? "-" : textEditHausNr.Text;
        _restBetrag.FK_PlzOrtNr = xtraUserControlPLZOrtAuzahlung.GetValue();
        _restBetrag.DTAText = memoEditDTA.Text;
    }
    public override void SaveModel(PersonStelleModel model)
    {
        // A record that already belongs to an employee is saved on its own.
        if (_restBetrag.fk_mitarbeiter > 0)
        {
            _mitarbeiterAuszahlungDao.Save(_restBetrag);
        }
        else
        {
            // Otherwise the record is appended to the employee's existing records with the next
            // id, and priorities are renumbered from the list count down. For example, two
            // existing rows plus the new one get priorities 3, 2 and 1, so the rest record ranks
            // last.
            var list = _mitarbeiterAuszahlungDao.Data(model.Person.Key_mitarbeiter);
            var maxId = list.Max(x => x.auszahlungsid);
            _restBetrag.fk_mitarbeiter = model.Person.Key_mitarbeiter;
            _restBetrag.auszahlungsid = maxId + 1;
            list.Add(_restBetrag);
            var prio = list.Count;
            list.ForEach(x => x.prioritaet = prio--);
            _mitarbeiterAuszahlungDao.Save(list.ToList());
        }

        // Extra payouts can be added only once the rest record has a type and the radio is not on
        // Gesamtclearing; index -1 also counts as not 0.
        barButtonItemDistrAdd.Enabled = _restBetrag.auszahlungstyp != null &&
                                        (radioGroupKOntoAuswahl.SelectedIndex != 0);
    }

    public override void ToUI(PersonStelleModel model)
    {
        _isLoading = true;
        // Must run before any later line that reads _restBetrag, including the radio handler that
        // it triggers.
        _restBetrag = GetRestBetrag();
        barButtonItemDistrAdd.Enabled = _restBetrag.auszahlungstyp != null && 
                                        (radioGroupKOntoAuswahl.SelectedIndex != 0);
        _firmaKontos = _firmaKontoDao.DataList();
        gridLookUpEditFirmenAuszahlungskonto.Properties.DataSource = _firmaKontos;
        _distributionModelController.Refresh();
        if (_restBetrag != null)
        {
            if (_restBetrag.auszahlungstyp == null)
            {
                // With no stored type, the radio is cleared and the handler disables and blanks
                // the account fields. The method then returns before the payee fields are filled.
                radioGroupKOntoAuswahl.SelectedIndex = -1;
                // Called directly so that the panel state is applied whatever the event did.
                radioGroupKOntoAuswahl_SelectedIndexChanged(null, null);
                _isLoading = false;
                return;
            }
            gridLookUpEditFirmenAuszahlungskonto.EditValue = _firmaKontos.FirstOrDefault(x => x.kontoid == _restBetrag.fk_firmakontonr);
            xtraUserControlClearing1.Value = _restBetrag.fk_clearingnr;
            if (_restBetrag.dta_art != null)
            {
                comboBoxEditDTAArt.SelectedItem = _zahlungsTypItems[(ZahlungsTyp)_restBetrag.dta_art];
            }

            if (_restBetrag.Gutschriftsanzeige != null)
            {
                comboBoxEditDTASalaerZahl.SelectedItem = _auszahlungsArtItems[(AuszahlungsArt)(_restBetrag.Gutschriftsanzeige)];
            }

            // For value 1 the radio handler below blanks this account number, the clearing and
            // both combos again, so only a Personenkonto keeps them on screen.
            textEditKontoNr.Text = string.IsNullOrEmpty(_restBetrag.kontonr) ? string.Empty : _restBetrag.kontonr.SecureTrim();
            if (_restBetrag.auszahlungstyp == 1)
            {
                radioGroupKOntoAuswahl.SelectedIndex = 0;
                radioGroupKOntoAuswahl_SelectedIndexChanged(null, null);
            }
            else
            {
                radioGroupKOntoAuswahl.SelectedIndex = 1;
                radioGroupKOntoAuswahl_SelectedIndexChanged(null, null);
            }

            xtraUserControlAnreden1.Value = (Anrede?)_restBetrag.FK_Anrede;
            textEditName.Text = string.IsNullOrEmpty(_restBetrag.Name) ? string.Empty : _restBetrag.Name.SecureTrim();
            textEditZusatz.Text = string.IsNullOrEmpty(_restBetrag.Zusatz) ? string.Empty : _restBetrag.Zusatz.SecureTrim();
            textEditStrasse.Text = string.IsNullOrEmpty(_restBetrag.Strasse) ? string.Empty : _restBetrag.Strasse.SecureTrim();
            textEditHausNr.Text = string.IsNullOrEmpty(_restBetrag.HouseNr) ? "-" : _restBetrag.HouseNr.SecureTrim();
            xtraUserControlPLZOrtAuzahlung.SetValue(_restBetrag.FK_PlzOrtNr);
            memoEditDTA.Text = string.IsNullOrEmpty(_restBetrag.DTAText) ? string.Empty : _restBetrag.DTAText.SecureTrim();
            // Beguenstigter is stored as 0 or 1; calling the handler enables the payee panel, or
            // clears it when the box is unchecked.
            checkEditAndererZahlungsempfaenger.Checked = Convert.ToBoolean(_restBetrag.Beguenstigter);
            checkEditAndererZahlungsempfaenger_CheckedChanged(null, null);
            _isLoading = false;
        }
    }

    public override bool ValidateUI()
    {
        var hasError = false;
        // Every error text is reset first so that marks from an earlier run do not stay; every
        // check below still runs, so each failing field is marked.
        comboBoxEditDTASalaerZahl.ErrorText = null;
        comboBoxEditDTAArt.ErrorText = null;
        gridLookUpEditFirmenAuszahlungskonto.ErrorText = null;
        textEditKontoNr.ErrorText = null;
        textEditName.ErrorText = null;
        textEditStrasse.ErrorText = null;
        textEditHausNr.ErrorText = null;
        xtraUserControlPLZOrtAuzahlung.ErrorText = null;
        xtraUserControlAnreden1.ErrorText = null;

        // Both DTA combos are required unless the account choice is Gesamtclearing; radio index -1
        // counts as Personenkonto and is therefore checked.
        if (GetSelectedAusZahlungsArt() == null)
        {
            if (KontoArt.Gesamtclearing.Equals(GetAuszahlungsart()) == false)
            {
                comboBoxEditDTASalaerZahl.ErrorText = Resources.Allgemein_BitteAuswählen;
                hasError = true;
            }
        }

        if (GetSelectedZahlungsTyp() == null)
        {
            if (KontoArt.Gesamtclearing.Equals(GetAuszahlungsart()) == false)
            {
                comboBoxEditDTAArt.ErrorText = Resources.Allgemein_BitteAuswählen;
                hasError = true;
            }
        }

        if (!_kontoUndClearingValidator.Validate(GetAuszahlungsart()))
        {
            hasError = true;
        }

        if (KontoArt.Gesamtclearing.Equals(GetAuszahlungsart()) == false)
        {
            if (gridLookUpEditFirmenAuszahlungskonto.EditValue == null)
            {
                gridLookUpEditFirmenAuszahlungskonto.ErrorText = Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungskonto_auswählen;
                hasError = true;
            }
        }

        if (KontoArt.Gesamtclearing.Equals(GetAuszahlungsart()) == false)
        {
            // Spaces are removed before the IBAN check, so grouped input such as "CH93 0076 ..."
            // still passes.
            if (!IbanUtils.IsValid(textEditKontoNr.Text.Replace(" ", ""), out IbanFormatViolation _))
            {
                textEditKontoNr.ErrorText = Commons.Utils.Description(PaymentError.IbanValidateError);
                hasError = true;
            }
        }

        // The ISO pain001 type needs a bank master record whose six mandatory fields are all
        // filled; this rule does not depend on the radio choice.
        if (GetSelectedZahlungsTyp() == ZahlungsTyp.ISO_pain001)
        {
            var clearing = xtraUserControlClearing1.Bankenstamm;
            if (clearing == null)
            {
                xtraUserControlClearing1.ErrorText = Resources.Allgemein_BitteAuswählen;
                hasError = true;
            }
            else if (!ValidateMandatoryFields(clearing))
            {
                xtraUserControlClearing1.ErrorText = Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben;
                hasError = true;
            }
        }

        if (checkEditAndererZahlungsempfaenger.Checked)
        {
            if (string.IsNullOrWhiteSpace(textEditName.Text))
            {
                textEditName.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                hasError = true;
            }

            if (string.IsNullOrWhiteSpace(textEditStrasse.Text))
            {
                textEditStrasse.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                hasError = true;
            }

            // -1 from the postcode control counts as no selection, just like null.
            if (xtraUserControlPLZOrtAuzahlung.GetValue() == null ||
                xtraUserControlPLZOrtAuzahlung.GetValue() == -1)
            {
                xtraUserControlPLZOrtAuzahlung.ErrorText = Resources.XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen;
                hasError = true;
            }
        }

        return !hasError;
    }

    /// <summary>
    /// Reverse lookup by display text. A text with no match yields a default pair, whose Key is
    /// null.
    /// </summary>
    private static Enum? GetSelection(string? selectedItem, Dictionary<Enum, string> enumMapping)
        => selectedItem == null ? null : enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;

    private ZahlungsTyp? GetSelectedZahlungsTyp()
        => (ZahlungsTyp?)GetSelection(comboBoxEditDTAArt.SelectedItem as string, _zahlungsTypItems);

    private AuszahlungsArt? GetSelectedAusZahlungsArt()
        => (AuszahlungsArt?)GetSelection(comboBoxEditDTASalaerZahl.SelectedItem as string, _auszahlungsArtItems);

    /// <summary>
    /// Only index 0 means Gesamtclearing; index 1 and the unselected index -1 both give
    /// Personenkonto.
    /// </summary>
    private KontoArt GetAuszahlungsart() =>
        radioGroupKOntoAuswahl.SelectedIndex == 0 ? KontoArt.Gesamtclearing : KontoArt.Personenkonto;

    /// <summary>
    /// Each field must be non-blank after SecureTrim; one blank field fails the whole bank master
    /// record.
    /// </summary>
    private bool ValidateMandatoryFields(sal_bankenstamm bs) =>
        !string.IsNullOrWhiteSpace(bs.Bank_Institut.SecureTrim()) &&
        !string.IsNullOrWhiteSpace(bs.ISOCode.SecureTrim()) &&
        !string.IsNullOrWhiteSpace(bs.Domizil_Quartier.SecureTrim()) &&
        !string.IsNullOrWhiteSpace(bs.ort.SecureTrim()) &&
        !string.IsNullOrWhiteSpace(bs.plz.SecureTrim()) &&
        !string.IsNullOrWhiteSpace(bs.Swift.SecureTrim());

    /// <summary>
    /// The item values match the ErrorType values that the status column sets, and indices 0 to 2
    /// pick the images in the order they are added.
    /// </summary>
    private void InitStatusImages()
    {
        var images = new SvgImageCollection
        {
            { "INFO", Resources.Info },
            { "WARN", Resources.Warning },
            { "ERROR", Resources.ErrorBadge }
        };
        repositoryItemImageComboBox1.SmallImages = images;
        repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("INFO", ErrorType.Info, 0));
        repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("WARN", ErrorType.Warning, 1));
        repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("ERROR", ErrorType.Error, 2));
        repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
    }

    private void PersonAuszahlungForm_Load(object sender, EventArgs e)
    {
        // Skipped in the designer, where the resources and the status editor setup are not needed.
        if (DesignMode)
        {
            return;
        }

        InitStatusImages();
    }

    /// <summary>
    /// The dialog works on the selected instance itself, and its result is not checked.
    /// </summary>
    private void EditAuszahlung(MitarbeiterAuszahlungStruct selected)
    {
        var dlg = new MitarbeiterAuszahlungEditDlg
        {
            Auszahlung = selected
        };
        dlg.ShowDialog();
    }

    /// <summary>
    /// Returns null when the dialog is not confirmed with OK, so no new row is handed back.
    /// </summary>
    private MitarbeiterAuszahlungStruct AddDistribution()
    {
        var dlg = new MitarbeiterAuszahlungEditDlg
        {
            Person = Current.Person,
            Auszahlung = new MitarbeiterAuszahlungStruct()
        };

        return dlg.ShowDialog() == DialogResult.OK ? dlg.Auszahlung : null;
    }

    /// <summary>
    /// A null selection does nothing; otherwise the record is deleted through the DAO.
    /// </summary>
    private void DeleteDistribution(MitarbeiterAuszahlungStruct model)
    {
        if (model == null)
        {
            return;
        }

        _mitarbeiterAuszahlungDao.Delete(model);
    }

    private void CustomColumnText(MitarbeiterAuszahlungStruct model,
        CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == colauszahlungstyp)
        {
            // A row without a type shows the "please fill in" text instead of a KontoArt
            // description.
            e.DisplayText = model.auszahlungstyp == null
                ? Resources.Allgemein_Bitte_ausfüllen
                : Commons.Utils.GetDescription((KontoArt) model.auszahlungstyp.Value);
        }

        if (e.Column == colClearing)
        {
            if (model.fk_clearingnr != null)
            {
                // The bank is looked up again every time a cell is drawn; if none is found, the
                // text becomes ",  " with empty parts.
                var bs = Clearing.Data(model.fk_clearingnr);
                e.DisplayText = $"{bs?.Swift.SecureTrim()}, {bs?.kurzbezeichnung.SecureTrim()} {bs?.Bank_Institut.SecureTrim()}";
            }
        }

        if (e.Column == colbetrag)
        {
            // Amount text depends on auszahlungsart. For example, fixbetrag 12.5 with Prozent
            // shows "12.5 %"; Lohnart formats the value as an integer into a resource string; any
            // other value, including null, shows "... CHF".
            switch ((ZahlungsArt?)model.auszahlungsart)
            {
                case ZahlungsArt.Prozent:
                    e.DisplayText = $"{Convert.ToDecimal(model.fixbetrag)} %";
                    break;
                case ZahlungsArt.Lohnart:
                    e.DisplayText = string.Format(Resources.PersonAuszahlungForm_gridViewAuszahlungen_CustomColumnDisplayText_Lohnart__0_, Convert.ToInt32(model.fixbetrag));
                    break;
                default:
                    e.DisplayText = $"{Convert.ToDecimal(model.fixbetrag)} CHF";
                    break;
            }
        }

        if (e.Column == colkontonr)
        {
            e.DisplayText = IbanDecorator.FormatIban(model.kontonr);
        }
    }

    private MitarbeiterAuszahlungStruct? GetRestBetrag()
    {
        if (Current?.Person?.Key_mitarbeiter == null)
        {
            return null;
        }

        // The first record with a null or zero fixbetrag is the rest record; LoadDistribution uses
        // the opposite filter, so this record never appears in the grid.
        var result = _mitarbeiterAuszahlungDao.Data(Current.Person.Key_mitarbeiter)
            .FirstOrDefault(x => x.fixbetrag == null || x.fixbetrag == 0);
        if (result == null)
        {
            // With no rest record found, a new one is made for the current employee with the first
            // company account preset.
            result = new MitarbeiterAuszahlungStruct
            {
                fk_mitarbeiter = Current.Person.Key_mitarbeiter,
                fk_firmakontonr = FirmaKonto.FirstKontoNr,
            };
        }

        return result;
    }

    private List<MitarbeiterAuszahlungStruct> LoadDistribution()
    {
        if (Current?.Person?.Key_mitarbeiter == null)
        {
            return [];
        }

        return _mitarbeiterAuszahlungDao.Data(Current.Person.Key_mitarbeiter)
            .Where(x => x.fixbetrag != null && x.fixbetrag != 0)
            .ToList();
    }

    private void radioGroupKOntoAuswahl_SelectedIndexChanged(object? sender, EventArgs e)
    {
        barButtonItemDistrAdd.Enabled = _restBetrag.auszahlungstyp != null && 
                                        (radioGroupKOntoAuswahl.SelectedIndex != 0);
        // Index 1 enables the account panel. Index 0 and the unselected index -1 disable it and
        // blank the company account, the account number, the clearing and both combos.
        switch (radioGroupKOntoAuswahl.SelectedIndex)
        {
            case 1:
                panelControlKOnto.Enabled = true;
                break;
            default:
                gridLookUpEditFirmenAuszahlungskonto.EditValue = null;
                panelControlKOnto.Enabled = false;
                textEditKontoNr.Text = null;
                xtraUserControlClearing1.Value = null;
                comboBoxEditDTAArt.SelectedIndex = -1;
                comboBoxEditDTASalaerZahl.SelectedIndex = -1;
                break;
        }
    }

    private void textEditKontoNr_Leave(object? sender, EventArgs e)
    {
        // Prevents normalization and the clearing lookup while ToUI fills the controls.
        if (_isLoading)
        {
            return;
        }

        // Removes spaces and uppercases the text, for example "ch93 0076" becomes "CH930076",
        // before the clearing is derived from the IBAN.
        textEditKontoNr.Text = textEditKontoNr.Text.Replace(" ", string.Empty).ToUpperInvariant();
        var foundClearing = _kontoUndClearingValidator.ValidateAndGetClearing(KontoArt.Iban);
        // A current clearing is only replaced when the lookup finds one.
        if (foundClearing != null)
        {
            xtraUserControlClearing1.Value = foundClearing;
        }
    }

    private void gridLookUpEditFirmenAuszahlungskonto_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        if (gridLookUpEditFirmenAuszahlungskonto.EditValue is FirmakontoStruct fas)
        {
            // Shows the selected account as "Institut - kontonr" instead of the object's default
            // text.
            e.DisplayText = fas.Institut + " - " + fas.kontonr;
        }
    }

    private void checkEditAndererZahlungsempfaenger_CheckedChanged(object? sender, EventArgs e)
    {
        // Unchecking drops the payee's error marks and values, so FromUI then writes empty payee
        // fields.
        if ( ! checkEditAndererZahlungsempfaenger.Checked)
        {
            textEditName.ErrorText = null;
            textEditStrasse.ErrorText = null;
            xtraUserControlPLZOrtAuzahlung.ErrorText = null;
            memoEditDTA.ErrorText = null;
            xtraUserControlAnreden1.Value = null;
            textEditName.EditValue = null;
            textEditZusatz.EditValue = null;
            textEditStrasse.EditValue = null;
            textEditHausNr.EditValue = null;
            xtraUserControlPLZOrtAuzahlung.SetValue(null);
            memoEditDTA.EditValue = null;
        }

        panelControlAndZahlungsempf.Enabled = checkEditAndererZahlungsempfaenger.Checked;
    }
}
