/*
 * Edits one yearly income split entry of a parent split. The caller sets IsEditing and then Model,
 * whose setter pushes the item into the year and amount editors. On Apply, ValidateUI runs as the
 * action's validation step. It rejects a year already used by another item when adding, and a
 * negative amount in the parent's reporting year. FromUI then writes the editors back into the
 * same model object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model.API;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs
{
  public partial class AhvSplitItemEditDlg : XtraForm
  {
    private IAhvSplitItem _model;
    private readonly MouseScrollController _mouseController;

    public AhvSplitItemEditDlg()
    {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);
    }

    /// <summary>
    /// Must be set before Model, because the Model setter runs ToUI, which reads this flag to lock
    /// the year editor.
    /// </summary>
    public bool IsEditing { get; set; }

    public IAhvSplitItem Model
    {
      get => _model;
      set
      {
        _model = value;
        ToUI(_model);
      }
    }

    private bool ValidateUI()
    {
      // Clears errors left over from an earlier Apply attempt before checking again.
      spinEditJahr.ErrorText = null;
      spinEditValue.ErrorText = null;

      int? year = spinEditJahr.Value.ToInt32();

      // With IsEditing true the predicate never matches, so duplicate years are only rejected for
      // new items.
      if(Model.FkAhvSplit.SplitItems.FirstOrDefault(x => x.Date.Year == year && !IsEditing) != null)
      {
        spinEditJahr.ErrorText = string.Format(Resources.AhvSplitItemEditDlg_ValidateUI_Eine_Aufteilung_für_das_Jahr__0__existiert_bereits, year);
        return false;
      }

      // Zero passes; negatives are refused only in the parent split's reporting year.
      if(year == _model.FkAhvSplit.Date.Year && spinEditValue.Value  < decimal.Zero)
      {
        spinEditValue.ErrorText = Resources.AhvSplitItemEditDlg_ValidateUI_Die_Aufteilung_in_Meldejahr_muss_positiv_sein;
        return false;
      }
      return true;
    }

    private IAhvSplitItem FromUI()
    {
      _model.Income = spinEditValue.Value;

      int year = Convert.ToInt32(spinEditJahr.Value);
      // The entry is stored as the last day of the chosen year, so 2023 becomes 2023-12-31.
      _model.Date = new DateTime(year, 12, 31);

      return _model;
    }

    private void ToUI(IAhvSplitItem model)
    {
      if(model == null)
      {
        return;
      }

      if(model.Date != DateTime.MinValue)
      {
        spinEditJahr.Value = model.Date.Year;
      }
      else
      {
        spinEditJahr.EditValue = null;
      }

      spinEditValue.Value = model.Income;

      spinEditJahr.Enabled = !IsEditing;
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      // Clearing Model runs ToUI with null, which returns at once.
      Model = null;
    }

    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
      new UIAction(FormUtils.MainForm, Resources.AhvSplitController_Save_AHV_Split_speichern, args =>
            {
              DialogResult = DialogResult.OK;
              Model = FromUI();
            })
        .NoWaitForm()
        .Validate(args => ValidateUI())
        .Execute();
    }
  }
}
