/*
 * Edits one salary payout record by copying it into the controls, reading it back, validating it
 * and saving it. Setting Auszahlung runs ToUI, and Load runs ToUI again once the lookup lists are
 * bound. Reading Auszahlung runs FromUI, which writes the controls into the same _auszahlung
 * object. ToUI calls the change handlers directly so that enabled, visible and cleared fields
 * match the loaded values. The save button passes ValidateUI as the validation step of a UIAction.
 * A record with an employee key is then saved on its own; a new one is added to the employee's
 * full list, which is renumbered by priority and saved as a whole.
 */
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Controllers;
using SM2.Forms;
using SM2.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EditorButton = DevExpress.XtraEditors.Controls.EditorButton;

namespace SM2.Dialogs
{
  public partial class MitarbeiterAuszahlungEditDlg : XtraForm
  {

    /// <summary>
    /// Error text for a missing selection or a zero value; Must_Be_Not_Empty is used for blank text
    /// fields.
    /// </summary>
    private readonly string BITTE_AUSWAEHLEN = Properties.Resources.XtraUserControlMitarbeiterAuszahlung_BITTE_AUSWAEHLEN_Bitte_auswählen;
    private readonly string Must_Be_Not_Empty = Properties.Resources.XtraUserControlMitarbeiterAuszahlung_Must_Be_Not_Empty_Darf_nicht_leer_sein;
    /// <summary>
    /// Used only by the save handler, both to save one record and to load and save the employee's
    /// whole payout list.
    /// </summary>
    private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = new MitarbeiterAuszahlung();
    private readonly Lohnart _lohnartDao = BIZ.ioc.Bootstrapper.GetInstance<Lohnart>();
    private readonly FirmaKonto _firmaKontoDao = BIZ.ioc.Bootstrapper.GetInstance<FirmaKonto>();
    /// <summary>
    /// Backing object for Auszahlung. FromUI changes this instance in place and returns it, so the
    /// caller's object sees the edits.
    /// </summary>
    private MitarbeiterAuszahlungStruct _auszahlung;
    
    /// <summary>
    /// Maps each enum value to its display text. The combo boxes hold only these strings, and
    /// GetSelection maps the text back to the first enum value with that text.
    /// </summary>
    private readonly Dictionary<Enum, string> _auszahlungsArtItems = Utils.GetDisplayValues(typeof(AuszahlungsArt));
    private readonly Dictionary<Enum, string> _zahlungsTypItems = Utils.GetDisplayValues(typeof(ZahlungsTyp));
    private readonly MouseScrollController _mouseController;
    private readonly IbanController _ibanController;
    

    public MitarbeiterAuszahlungEditDlg()
    {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);
      // Gets the account number, payment type combo, clearing control and QR reference. ValidateUI
      // calls its Validate and ToUI calls its Update.
      _ibanController = new IbanController(textEditKontoNr, comboBoxEditDTAArt, xtraUserControlClearing1, textEditlQRRef);

      // Only these two entries can be chosen. GetSelectedAusZahlungsArt turns the chosen text back
      // into the enum value.
      comboBoxEditDTASalaerZahl.Properties.Items.Clear();
      comboBoxEditDTASalaerZahl.EditValue = null;
      comboBoxEditDTASalaerZahl.Properties.Items.Add(_auszahlungsArtItems[AuszahlungsArt.DTAVersion2_Gutschriftsanzeige]);
      comboBoxEditDTASalaerZahl.Properties.Items.Add(_auszahlungsArtItems[AuszahlungsArt.DTAVersion2_Keine_Gutschriftsanzeige]);
      new I18nGridViewDecorator(searchLookUpEdit1View).UseI18nBezeichnung();
    }

    /// <summary>
    /// Every read runs FromUI first, so it reflects the current controls. Every write updates the
    /// controls at once.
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

    /// <summary>
    /// Read only when saving a record whose fk_mitarbeiter is not positive, to load that employee's
    /// payouts and set the foreign key.
    /// </summary>
    public PersStruct Person { get; set; }

    /// <summary>
    /// Clears earlier error texts, then either lets ValidateSplit decide alone (split account) or
    /// runs every check. A failed check sets its own ErrorText without stopping, so all errors show
    /// at once. Returns true only if no check failed.
    /// </summary>
    private bool ValidateUI()
    {
      var hasErrors = false;
      textEditKontoNr.ErrorText = null;
      comboBoxEditDTASalaerZahl.ErrorText = null;
      comboBoxEditDTAArt.ErrorText = null;
      spinEditProzent.ErrorText = null;
      spinEditFixerBetrag.ErrorText = null;
      gridLookUpEditLOA.ErrorText = null;
      gridLookUpEditFirmenAuszahlungskonto.ErrorText = null;
      var auszahlungsart = GetSelectedAusZahlungsArt();

      // In split mode the account panel is disabled and cleared, so only the amount section is
      // checked.
      if (KontoArt.SplitKonto.Equals(GetAuszahlungsart()))
      {
        return ValidateSplit();
      }
      else
      {
        if (auszahlungsart == null)
        {
          comboBoxEditDTASalaerZahl.ErrorText = BITTE_AUSWAEHLEN;
          hasErrors = true;
        }

        var zahlungstyp = GetSelectedZahlungsTyp();
        if (zahlungstyp == null)
        {
          comboBoxEditDTAArt.ErrorText = BITTE_AUSWAEHLEN;
          hasErrors = true;
        }


        textEditName.ErrorText = null;
        textEditStrasse.ErrorText = null;
        textEditKontoNr.ErrorText = null;
        xtraUserControlPLZOrtAuzahlung.ErrorText = null;
        xtraUserControlAnreden1.ErrorText = null;

        // Name, street and postal code/place are required only when another payee is chosen.
        // Addition, house number and salutation are never checked. A postal code value of -1
        // counts as no selection.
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

          if (xtraUserControlPLZOrtAuzahlung.GetValue() == null || xtraUserControlPLZOrtAuzahlung.GetValue() == -1)
          {
            xtraUserControlPLZOrtAuzahlung.ErrorText = BITTE_AUSWAEHLEN;
            hasErrors = true;
          }
        }


        if (!ValidateSplit())
        {
          hasErrors = true;
        }

        if (!_ibanController.Validate())
        {
          hasErrors = true;
        }

        if (gridLookUpEditFirmenAuszahlungskonto.EditValue == null)
          {
          gridLookUpEditFirmenAuszahlungskonto.ErrorText = Properties.Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_Bitte_ein_Auszahlungskonto_auswählen;
          hasErrors = true;
        }

        if (!IbanQrUtils.IsIban(textEditKontoNr.Text))
        {
          textEditKontoNr.ErrorText = PaymentError.AccountNo_has_to_be_IBAN.Description();
          hasErrors = true;
        }

        // For domestic payments with a clearing number, a clearing bank must be chosen and its
        // master data must pass ValidateMandatoryFields.
        if (zahlungstyp.Equals(ZahlungsTyp.DTAVersion2_Inlands_DTAZahlungmitClearingnummer))
        {
          var clearing = xtraUserControlClearing1.Bankenstamm;
          if (clearing == null)
          {
            xtraUserControlClearing1.ErrorText = BITTE_AUSWAEHLEN;
            hasErrors = true;
          }
          else if (!ValidateMandatoryFields(clearing))
          {
            xtraUserControlClearing1.ErrorText = Properties.Resources.XtraUserControlMitarbeiterAuszahlung_ValidateUI_fehlende_Angaben;
            hasErrors = true;
          }
        }
      }
      return !hasErrors;
    }

    private bool ValidateSplit()
    {
      var hasErrors = false;

      switch (radioGroupZahlungsart.EditValue as int?)
      {
        case (int)ZahlungsArt.FesterBetrag:
          double? dblWert = Convert.ToDouble(spinEditFixerBetrag.Value);
          if (!dblWert.HasValue || dblWert == 0)
          {
            spinEditFixerBetrag.ErrorText = BITTE_AUSWAEHLEN;
            hasErrors = true;
          }
          break;
        case (int)ZahlungsArt.Lohnart:
          dblWert = Convert.ToDouble(gridLookUpEditLOA.EditValue, CultureInfo.InvariantCulture);
          if (!dblWert.HasValue || dblWert == 0)
          {
            gridLookUpEditLOA.ErrorText = BITTE_AUSWAEHLEN;
            hasErrors = true;
          }
          break;
        case (int)ZahlungsArt.Prozent:
          dblWert = Convert.ToDouble(spinEditProzent.Value);
          if (!dblWert.HasValue || dblWert == 0)
          {
            spinEditProzent.ErrorText = BITTE_AUSWAEHLEN;
            hasErrors = true;
          }
          break;
        case null:
        case -1:
          radioGroupZahlungsart.ErrorText = BITTE_AUSWAEHLEN;
          hasErrors = true;
          break;
      }

      return !hasErrors;
    }

    /// <summary>
    /// Bank institute, ISO code, place, postal code and SWIFT must all be non-blank after trimming;
    /// any blank one fails.
    /// </summary>
    private bool ValidateMandatoryFields(sal_bankenstamm bs)
    {
      return !string.IsNullOrWhiteSpace(bs.Bank_Institut.SecureTrim()) &&
    !string.IsNullOrWhiteSpace(bs.ISOCode.SecureTrim()) &&
    !string.IsNullOrWhiteSpace(bs.ort.SecureTrim()) &&
    !string.IsNullOrWhiteSpace(bs.plz.SecureTrim()) &&
    !string.IsNullOrWhiteSpace(bs.Swift.SecureTrim());
    }

    /// <summary>
    /// Writes every control into _auszahlung and returns that same object. fixbetrag holds the
    /// amount, the percentage or the wage type key as a double, depending on auszahlungsart. For
    /// example, Lohnart with key 5100 stores 5100.0. A blank house number is stored as "-", which
    /// ToUI also shows for empty values. Beguenstigter is stored as 1 or 0.
    /// </summary>
    private MitarbeiterAuszahlungStruct FromUI()
    {
      bool isIban = !IbanQrUtils.IsIban(textEditKontoNr.Text);
      var selectedZahlungsArtUndBetrag = GetSelectedZahlungsartundBetrag();
      _auszahlung.fk_firmakontonr = (int?)gridLookUpEditFirmenAuszahlungskonto.EditValue;
      _auszahlung.fk_clearingnr = xtraUserControlClearing1.Value;
      _auszahlung.auszahlungstyp = (int)GetAuszahlungsart();
      _auszahlung.dta_art = (int?)GetSelectedZahlungsTyp();
      _auszahlung.Iban = Convert.ToInt32(isIban);
      _auszahlung.Gutschriftsanzeige = (int?)GetSelectedAusZahlungsArt();
      _auszahlung.kontonr = textEditKontoNr.Text;
      _auszahlung.auszahlungsart = (int?)selectedZahlungsArtUndBetrag.Key;
      _auszahlung.fixbetrag = selectedZahlungsArtUndBetrag.Value;
      _auszahlung.vondatum = (DateTime?)dateEditVon.EditValue;
      _auszahlung.bisdatum = (DateTime?)dateEditBis.EditValue;
      _auszahlung.Beguenstigter = (checkEditAndererZahlungsempfaenger.Checked) ? 1 : 0;
      _auszahlung.FK_Anrede = xtraUserControlAnreden1.ValueAsInt;
      _auszahlung.Name = textEditName.Text;
      _auszahlung.Zusatz = textEditZusatz.Text;
      _auszahlung.Strasse = textEditStrasse.Text;
      _auszahlung.HouseNr = textEditHausNr.Text.IsNullOrEmpty() ? "-" : textEditHausNr.Text;
      _auszahlung.FK_PlzOrtNr = xtraUserControlPLZOrtAuzahlung.GetValue();
      _auszahlung.DTAText = memoEditDTA.Text;
      _auszahlung.qrreferencenr = textEditlQRRef.Text;
      return _auszahlung;
    }

    /// <summary>
    /// Pairs the chosen mode with the value of its editor. A null or unknown selection gives (null,
    /// null), so FromUI saves both as null. The wage type key is converted with the invariant
    /// culture.
    /// </summary>
    private KeyValuePair<ZahlungsArt?, double?> GetSelectedZahlungsartundBetrag()
    {

      switch (radioGroupZahlungsart.EditValue as int?)
      {
        case (int)ZahlungsArt.FesterBetrag:
          return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.FesterBetrag, Convert.ToDouble(spinEditFixerBetrag.Value));
        case (int)ZahlungsArt.Lohnart:
          return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.Lohnart, Convert.ToDouble(gridLookUpEditLOA.EditValue, CultureInfo.InvariantCulture));
        case (int)ZahlungsArt.Prozent:
          return new KeyValuePair<ZahlungsArt?, double?>(ZahlungsArt.Prozent, Convert.ToDouble(spinEditProzent.Value));
        default:
          return new KeyValuePair<ZahlungsArt?, double?>(default, default);
      }
    }

    /// <summary>
    /// Reverse lookup by display text. A null selection returns null. Text that is not found also
    /// gives null, because the default KeyValuePair has a null Key.
    /// </summary>
    private static Enum GetSelection(string selectedItem, Dictionary<Enum,string> enumMapping)
    {
      return selectedItem == null ? null : enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;
    }

    private ZahlungsTyp? GetSelectedZahlungsTyp()
    {
      return (ZahlungsTyp?)GetSelection((string)comboBoxEditDTAArt.SelectedItem, _zahlungsTypItems);
    }

    private AuszahlungsArt? GetSelectedAusZahlungsArt()
    {
      return (AuszahlungsArt?)GetSelection((string)comboBoxEditDTASalaerZahl.SelectedItem, _auszahlungsArtItems);
    }

    /// <summary>
    /// Only index 0 means split account. Every other index, including -1 for no selection, counts
    /// as single account.
    /// </summary>
    private KontoArt GetAuszahlungsart()
    {
      return radioGroupKOntoAuswahl.SelectedIndex == 0 ? KontoArt.SplitKonto : KontoArt.SingleKonto;
    }

    /// <summary>
    /// A null auszahlungstyp is treated as a new record: the account choice is cleared, its handler
    /// disables the account panel, and nothing else is loaded.
    /// </summary>
    private void ToUI(MitarbeiterAuszahlungStruct model)
    {
      if (model.auszahlungstyp == null)
      {
        radioGroupKOntoAuswahl.SelectedIndex = -1;
        radioGroupKOntoAuswahl_SelectedIndexChanged_1(null, null);
      }
      else
      {
        gridLookUpEditFirmenAuszahlungskonto.EditValue = model.fk_firmakontonr;
        xtraUserControlClearing1.Value = model.fk_clearingnr;

        if (model.dta_art != null)
        {
          comboBoxEditDTAArt.SelectedItem = _zahlungsTypItems[(ZahlungsTyp)model.dta_art];
        }
        if (model.Gutschriftsanzeige != null)
        {
          comboBoxEditDTASalaerZahl.SelectedItem = _auszahlungsArtItems[(AuszahlungsArt)model.Gutschriftsanzeige];
        }

        textEditKontoNr.Text = string.IsNullOrEmpty(model.kontonr) ? string.Empty : model.kontonr.SecureTrim();

        // Index 0 runs the handler's clearing branch, which empties the account number, clearing
        // and both combos set just above. Split records therefore show no account data.
        if (model.auszahlungstyp == (int)KontoArt.SplitKonto)
        {
          radioGroupKOntoAuswahl.SelectedIndex = 0;
          radioGroupKOntoAuswahl_SelectedIndexChanged_1(null, null);
        }
        else
        {
          radioGroupKOntoAuswahl.SelectedIndex = 1;
          radioGroupKOntoAuswahl_SelectedIndexChanged_1(null, null);
        }

        // Both spin edits start at 0 and a null fixbetrag becomes 0. The stored value then goes to
        // the editor for its mode. A wage type value goes back through Convert.ToInt32, for
        // example 5100.0 becomes 5100. An unknown mode shows the value as a fixed amount.
        spinEditFixerBetrag.Value = 0;
        spinEditProzent.Value = 0;
        if (model.fixbetrag == null)
          model.fixbetrag = 0;

        radioGroupZahlungsart.EditValue = model.auszahlungsart;
        switch ((ZahlungsArt?)model.auszahlungsart)
        {
          case ZahlungsArt.FesterBetrag:
            spinEditFixerBetrag.Value = Convert.ToDecimal(model.fixbetrag);
            break;
          case ZahlungsArt.Prozent:
            spinEditProzent.Value = Convert.ToDecimal(model.fixbetrag);
            break;
          case ZahlungsArt.Lohnart:
            gridLookUpEditLOA.EditValue = Convert.ToInt32(model.fixbetrag);
            break;
          default:
            spinEditFixerBetrag.Value = Convert.ToDecimal(model.fixbetrag);
            break;
        }

        // The time limit is ticked only when vondatum exists. A record with only bisdatum is left
        // unticked, and the handler call below then clears both dates.
        checkEditZeitlichBegrenzt.Checked = model.vondatum != null;
        dateEditVon.EditValue = model.vondatum;
        dateEditBis.EditValue = model.bisdatum;
        checkEditAndererZahlungsempfaenger.Checked = model.Beguenstigter != null && (int)model.Beguenstigter != 0;

        xtraUserControlAnreden1.Value = (Anrede?)model.FK_Anrede;
        textEditName.Text = string.IsNullOrEmpty(model.Name) ? string.Empty : model.Name.SecureTrim();
        textEditZusatz.Text = string.IsNullOrEmpty(model.Zusatz) ? string.Empty : model.Zusatz.SecureTrim();
        textEditStrasse.Text = string.IsNullOrEmpty(model.Strasse) ? string.Empty : model.Strasse.SecureTrim();
        textEditHausNr.Text = string.IsNullOrEmpty(model.HouseNr) ? "-" : model.HouseNr.SecureTrim();
        xtraUserControlPLZOrtAuzahlung.SetValue(model.FK_PlzOrtNr);
        memoEditDTA.Text = string.IsNullOrEmpty(model.DTAText) ? string.Empty : model.DTAText.SecureTrim();
        textEditlQRRef.Text = model.qrreferencenr;
        // Handlers run in this order: payee fields are cleared when unchecked, dates are cleared
        // when no time limit is set, and the two editors not used by the amount mode are nulled.
        // Then the IBAN controller refreshes its controls.
        checkEditAndererZahlungsempfaenger_CheckedChanged(null, null);
        checkEditZeitlichBegrenzt_CheckedChanged(null, null);
        radioGroupZahlungsart_SelectedIndexChanged(null, null);
        _ibanController.Update();
      }
    }

    /// <summary>
    /// The lookup data sources are bound before ToUI so stored keys can be shown. The percentage is
    /// limited to 0–100 and the fixed amount to at least 0.
    /// </summary>
    private void MitarbeiterAuszahlungEditDlg_Load(object sender, EventArgs e)
    {
      if (DesignMode)
      {
        return;
      }

      spinEditProzent.Properties.MaxValue = (decimal)100;
      spinEditProzent.Properties.MinValue = (decimal)0;
      spinEditFixerBetrag.Properties.MinValue = (decimal)0;
      gridLookUpEditFirmenAuszahlungskonto.Properties.DataSource = _firmaKontoDao.Data();
      gridLookUpEditLOA.Properties.DataSource = _lohnartDao.Data(true);
      ToUI(_auszahlung);
    }

    /// <summary>
    /// Closes without saving anything.
    /// </summary>
    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Unchecking clears the payee fields and their errors, so FromUI then saves empty payee data
    /// and Beguenstigter 0. The house number is not cleared.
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
    /// Turning off the time limit also nulls both dates, so FromUI saves null vondatum and
    /// bisdatum.
    /// </summary>
    private void checkEditZeitlichBegrenzt_CheckedChanged(object sender, EventArgs e)
    {
      dateEditVon.Enabled = labelControl5.Enabled = labelControl6.Enabled = dateEditBis.Enabled = checkEditZeitlichBegrenzt.Checked;
      if (!checkEditZeitlichBegrenzt.Checked)
      {
        dateEditVon.EditValue = null;
        dateEditBis.EditValue = null;
      }
    }

    /// <summary>
    /// ValidateUI is passed as the validation step of the action. The body assigns through the
    /// property, which runs ToUI again. Every later read of Auszahlung re-runs FromUI on the same
    /// object, which does not touch fk_mitarbeiter or auszahlungsid, so the keys set below stay in
    /// place.
    /// </summary>
    private void simpleButtonUebernehmen_Click(object sender, EventArgs e)
    {
      new UIAction(FormUtils.MainForm, "Mitarbeiterauszahlung speichern", args =>
      {
        DialogResult = DialogResult.OK;
        Auszahlung = FromUI();
        // A record that already has an employee key is saved alone.
        if (Auszahlung.fk_mitarbeiter > 0)
        {
          _mitarbeiterAuszahlungDao.Save(Auszahlung);
        }
        else
        {
          // For a new record, all of the employee's payouts are loaded. The new id is the highest
          // existing id plus 1, and the new record goes last. Priorities then count down from the
          // list size, so the new entry gets 1. Example: ids 3 and 7 give the new id 8 and
          // priorities 3, 2, 1.
          var data = _mitarbeiterAuszahlungDao.Data(Person.Key_mitarbeiter);
          var maxId = data.Max(x=>x.auszahlungsid);
          Auszahlung.fk_mitarbeiter = Person.Key_mitarbeiter;
          Auszahlung.auszahlungsid = maxId+1;
          data.Add(Auszahlung);
          var prio = data.Count;
          data.ForEach(x=>x.prioritaet=prio--);  
          _mitarbeiterAuszahlungDao.Save(data.ToList());
        }
      })
        .NoWaitForm()
        .Validate(args =>  ValidateUI())
        .Execute();
    }

    /// <summary>
    /// Index 1 (single account) enables the account panel and the other-payee option. Any other
    /// index, including 0 (split) and -1, disables the panel, clears the account number, clearing
    /// and both combos, and disables the option. The payee handler then updates the panel's
    /// visibility.
    /// </summary>
    private void radioGroupKOntoAuswahl_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      switch (radioGroupKOntoAuswahl.SelectedIndex)
      {
        case 1:
          panelControlKOnto.Enabled = true;
          checkEditAndererZahlungsempfaenger.Enabled = true;
          break;

        default:
          panelControlKOnto.Enabled = false;
          textEditKontoNr.Text = null;
          xtraUserControlClearing1.Value = null;
          comboBoxEditDTAArt.SelectedIndex = -1;
          comboBoxEditDTASalaerZahl.SelectedIndex = -1;
          checkEditAndererZahlungsempfaenger.Enabled = false;
          break;
      }

      checkEditAndererZahlungsempfaenger_CheckedChanged(null, null);
    }

    /// <summary>
    /// Enables only the editor for the chosen mode by comparing with the raw values 0, 1 and 2. The
    /// switch nulls the other editors, so only one value is left for FromUI and ValidateSplit.
    /// </summary>
    private void radioGroupZahlungsart_SelectedIndexChanged(object sender, EventArgs e)
    {
      var zahlungsart = radioGroupZahlungsart.EditValue as int?;
      spinEditFixerBetrag.Enabled = zahlungsart == 0;
      spinEditProzent.Enabled = zahlungsart == 1;
      gridLookUpEditLOA.Enabled = zahlungsart == 2;

      switch (zahlungsart)
      {
          case (int)ZahlungsArt.FesterBetrag:
            spinEditProzent.EditValue = null;
            gridLookUpEditLOA.EditValue = null;
            break;
          case (int)ZahlungsArt.Lohnart:
            spinEditProzent.EditValue = null;
            spinEditFixerBetrag.EditValue = null; 
            break;
        case (int)ZahlungsArt.Prozent:
            spinEditFixerBetrag.EditValue = null;
            gridLookUpEditLOA.EditValue = null;
            break;
          case null:
          case -1:
            spinEditFixerBetrag.EditValue = null;
            spinEditProzent.EditValue = null;
            gridLookUpEditLOA.EditValue = null;
            break;
      }
    }
  }
}
