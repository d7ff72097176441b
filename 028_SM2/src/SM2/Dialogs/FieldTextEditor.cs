/*
 * Loads one field label record by number, shows its four language texts in a multi-language input
 * and saves them back on Apply. The caller chains Position and FieldItem before showing the form,
 * because the Load handler fills the input from the loaded record. Apply validates, copies the
 * texts into that same record, saves it through the data-access object and only then closes with
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;

namespace SM2.Dialogs
{
  public partial class FieldTextEditor : XtraForm
  {
    private FelbezStru _model;
    private readonly MouseScrollController _mouseController;
    private readonly Feldbez _feldbezDao = Bootstrapper.GetInstance<Feldbez>();

    public FieldTextEditor()
    {
      InitializeComponent();

      _mouseController = new MouseScrollController(this);
      multiLanguageInputControl1.Mandatory();
    }

    public FieldTextEditor Position(Point p)
    {
      Location = p;
      return this;
    }

    public FieldTextEditor FieldItem(int item)
    {
      // FromUI writes into this record without a null check, so a record must be loaded here
      // before Apply.
      _model = _feldbezDao.Get(item);
      return this;
    }

    private void ToUI()
    {
      // Slots 0 to 3 map to English, German, French and Italian; with no record loaded, every text
      // is empty.
      multiLanguageInputControl1.MultiLanguageItem = new MultiLanguageItem("Description")
        .Add(Language.English, _model?.Bezeichnung0)
        .Add(Language.German, _model?.Bezeichnung1)
        .Add(Language.French, _model?.Bezeichnung2)
        .Add(Language.Italian, _model?.Bezeichnung3);
    }

    private void FromUI()
    {
      _model.Bezeichnung0 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.English);
      _model.Bezeichnung1 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.German);
      _model.Bezeichnung2 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.French);
      _model.Bezeichnung3 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.Italian);
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
      // A failed check leaves the dialog open and nothing is saved.
      if(!ValidateUI())
      {
        return;
      }

      FromUI();
      _feldbezDao.Save(_model);

      DialogResult = DialogResult.OK;
    }

    private bool ValidateUI()
    {
      return multiLanguageInputControl1.ValidateUI();
    }

    private void BurEditDialog_Load(object sender, EventArgs e)
    {
      if(DesignMode)
      {
        return;
      }

      ToUI();
    }
  }
}
