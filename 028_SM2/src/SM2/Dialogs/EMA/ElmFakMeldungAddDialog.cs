/*
 * Creates a new family-allowance notification for an employee chosen in the dialog. The
 * constructor wires the change-type selector so the canton inputs appear only for a canton change.
 * On Apply, ValidateUI checks the inputs and rejects a duplicate via Exists. FromUI then copies
 * the selections into the caller-supplied Ema, which is saved through EmaDao before the dialog
 * closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Service;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Mdo;
using SM2.BIZ.Model;
using SM2.Properties;
using PersBrowserStruct = Payroll.Model.PersBrowserStruct;
using Resources = SM2.Properties.Resources;

namespace SM2.Dialogs.EMA
{
  public partial class ElmFakMeldungAddDialog : XtraForm
  {
    private readonly EmaDao _emaDao = Bootstrapper.GetInstance<EmaDao>();

    private readonly MouseScrollController _mouseController;

    private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();

    private readonly BURStelle _burStelleDao = Bootstrapper.GetInstance<BURStelle>();

    public ElmFakMeldungAddDialog()
    {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);

      // gleich ans Initialisieren, dass user direkt in der UI anfangen kann.
      labelControlCantonChange.Visible = false;
      cantonSelector1.Visible = false;
      mitarbeiterSelector1.Select();
      // The callback receives the selected change type: Eintritt and Austritt hide the canton
      // inputs, KantonsWechsel shows them, and any other value throws. A new change type therefore
      // has to be handled here and in FromUI.
      fakChangeTypeControl1.SelectionChanged(e =>
      {
        switch ((FakChangeType)e!)
        {
          case FakChangeType.Eintritt:
          case FakChangeType.Austritt:
            labelControlCantonChange.Visible = false;
            cantonSelector1.Visible = false;
            break;
          case FakChangeType.KantonsWechsel:
            labelControlCantonChange.Visible = true;
            cantonSelector1.Visible = true;
            break;
          default:
            throw new ArgumentOutOfRangeException(nameof(e), e, null);
        }

        dateEditValidAsOf.Select();
      });
    }

    /// <summary>
    /// Nothing inside this dialog assigns Ema, so the caller must set it before Apply; Exists,
    /// FromUI and Save all dereference it.
    /// </summary>
    public Ema Ema { get; set; }

    /// <summary>
    /// Loads every notification stored for ema.Date and reports whether one with a different Id has
    /// the same employee, insurance type and change type.
    /// </summary>
    private bool Exists(Ema ema)
    {
      return _emaDao.ByDate(ema.Date).Any(x =>
        x.Id != ema.Id &&
        x.FkEmployeeId == ema.FkEmployeeId &&
        x.InsuranceType == ema.InsuranceType &&
        x.Type == ema.Type);
    }

    private bool ValidateUI()
    {
      // alle Errors löschen
      mitarbeiterSelector1.ErrorText = null;
      fakChangeTypeControl1.ErrorText = null;
      cantonSelector1.ErrorText = null;
      dateEditValidAsOf.ErrorText = null;
      // Checks stop at the first failure, so only one control shows an error at a time.
      if (!mitarbeiterSelector1.Selected.HasValue)
      {
        mitarbeiterSelector1.ErrorText = Resources.Allgemein_BitteAuswählen;
        return false;
      }

      if (!fakChangeTypeControl1.ValueAsInt.HasValue)
      {
        fakChangeTypeControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
        return false;
      }

      if (dateEditValidAsOf.EditValue == null)
      {
        dateEditValidAsOf.ErrorText = Resources.Allgemein_BitteAuswählen;
        return false;
      }

      // falls kantonwechsel
      if ((FakChangeType)fakChangeTypeControl1.Value! == FakChangeType.KantonsWechsel)
      {
        // und kein kanton ausgewählt
        if (!cantonSelector1.ValueAsInt.HasValue)
        {
          cantonSelector1.ErrorText = Resources.Allgemein_BitteAuswählen;
          return false;
        }
      }

      // This check runs on Ema as it stands when Apply is pressed, because FromUI copies the
      // controls into it only after validation succeeds.
      if (Exists(Ema))
      {
        mitarbeiterSelector1.ErrorText =
          Resources.ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits;
        return false;
      }

      return true;
    }

    private void FromUI()
    {
      PersBrowserStruct s = mitarbeiterSelector1.GetSelected()!;
      // The workplace location is looked up at Ema.Date, not at the picked date, and is used only
      // for the leave canton.
      BURStelleOrtschaft? burOrtschaft = _burStelleDao.GetBUROrtschaft(s.FK_Stelle_Key.GetValueOrDefault(), Ema.Date);

      Ema.FkEmployeeId = s.key_mitarbeiter;
      Ema.FkEmploymentId = s.FK_Stelle_Key;
      Ema.Type = fakChangeTypeControl1.ValueAsInt ?? 0;

      switch ((FakChangeType)Ema.Type)
      {
        case FakChangeType.Eintritt:
          Ema.EntryValidAsOf = dateEditValidAsOf.DateTime;
          break;
        case FakChangeType.Austritt:
          Ema.LeaveValidAsOf = dateEditValidAsOf.DateTime;
          break;
        case FakChangeType.KantonsWechsel:
          // The leave canton comes from the workplace's canton; if no location or place is found,
          // null is passed on to GetCantonShortName.
          Ema.LeaveCanton = _cantonService.GetCantonShortName(burOrtschaft?.Ort?.fk_kanton);
          Ema.EntryCanton = _cantonService.GetCantonShortName(cantonSelector1.ValueAsInt);
          // For a canton change, the single picked date yields both sides. The leave dates come
          // from LastDayOfPrevMonth, the entry date is the picked date itself, and EntryFrom is
          // the employment's start date.
          Ema.LeaveValidAsOf = dateEditValidAsOf.DateTime.LastDayOfPrevMonth();
          // das Datum des Eintritts ist der Tag als XX.YY.ZZZZ, beim Austritt bzw. vorheriger Abmeldung,
          // war der Wert vom DateEdit der letzte Tag des Vormonats.
          Ema.EntryValidAsOf = dateEditValidAsOf.DateTime;
          Ema.LeaveFrom = dateEditValidAsOf.DateTime.LastDayOfPrevMonth();
          Ema.EntryFrom = s.Stelle_Eintritt;
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
      if (!ValidateUI())
      {
        return;
      }

      FromUI();
      _emaDao.Save(Ema!);
      // Setting DialogResult on a modal form closes it, and this line is reached only if Save did
      // not throw.
      DialogResult = DialogResult.OK;
    }

    private void BurEditDialog_Load(object sender, EventArgs e)
    {
      if (DesignMode)
      {
        return;
      }
    }
  }
}
