/*
 * Edits an existing family-allowance notification. Assigning the Ema property fills the controls
 * through ToUI. The employee selector is read-only, so only the change type, date and canton can
 * be changed. Apply validates the inputs and rejects a duplicate via Exists. FromUI then writes
 * the controls back into the same object, which is saved through EmaDao before the dialog closes
 * with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Service;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Mdo;
using SM2.BIZ.Model;
using SM2.Properties;
using PersBrowserStruct = Payroll.Model.PersBrowserStruct;

namespace SM2.Dialogs.EMA
{
  public partial class ElmFakMeldungEditDialog : XtraForm
  {
    private readonly EmaDao _emaDao = Bootstrapper.GetInstance<EmaDao>();

    private readonly MouseScrollController _mouseController;

    private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();

    private readonly BURStelle _burStelleDao = Bootstrapper.GetInstance<BURStelle>();

    private Ema _ema;

    public ElmFakMeldungEditDialog()
    {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);

      // The employee of an existing notification cannot be changed here.
      mitarbeiterSelector1.Readonly();
      // Shows the canton inputs only for KantonsWechsel, throws on any other value, and then moves
      // focus to the date field.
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

    public Ema Ema
    {
      get => _ema;
      // A non-null value immediately fills the controls, so it must be set after construction;
      // null is stored but leaves the controls as they are.
      set
      {
        _ema = value;
        if (_ema == null)
        {
          return;
        }

        ToUI();
      }
    }

    /// <summary>
    /// The record being edited is excluded by its Id, so saving it unchanged is not a duplicate.
    /// Another record on ema.Date with the same employee, insurance type and change type is a
    /// duplicate.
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
      // The first failure wins and marks only that control; a canton is required only for a canton
      // change.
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

      // Compares the stored values of Ema, since FromUI has not run yet at this point.
      if (Exists(Ema))
      {
        mitarbeiterSelector1.ErrorText =
          Resources.ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits;
        return false;
      }

      return true;
    }

    private void ToUI()
    {
      // The employee is selected first because the Eintritt and Austritt cases below read its
      // employment dates.
      mitarbeiterSelector1.Selected = Ema.FkEmployeeId;
      fakChangeTypeControl1.Value = (FakChangeType)Ema.Type;
      switch ((FakChangeType)Ema.Type)
      {
        case FakChangeType.Eintritt:
          // With no stored entry date, the field falls back to the employment's start date; the
          // Austritt case likewise falls back to its end date.
          dateEditValidAsOf.EditValue = Ema.EntryValidAsOf ?? mitarbeiterSelector1.GetSelected().Stelle_Eintritt;
          break;
        case FakChangeType.Austritt:
          dateEditValidAsOf.EditValue = Ema.LeaveValidAsOf ?? mitarbeiterSelector1.GetSelected().Stelle_Austritt;
          break;
        case FakChangeType.KantonsWechsel:
          dateEditValidAsOf.EditValue = Ema.EntryValidAsOf;
          // Only the entry canton is restored, from its stored short name; the leave canton is
          // recomputed by FromUI.
          cantonSelector1.Selected = _cantonService.GetCanton(Ema.EntryCanton);
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    private void FromUI()
    {
      PersBrowserStruct s = mitarbeiterSelector1.GetSelected()!;
      // The location is looked up at Ema.Date, which this dialog never changes.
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
          Ema.LeaveCanton = _cantonService.GetCantonShortName(burOrtschaft?.Ort?.fk_kanton);
          Ema.EntryCanton = _cantonService.GetCantonShortName(cantonSelector1.ValueAsInt);
          // Both leave dates come from the picked date via LastDayOfPrevMonth, the entry date is
          // the picked date itself, and EntryFrom is the employment's start date.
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
      // _ema is the same instance that FromUI just updated.
      _emaDao.Save(_ema);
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
