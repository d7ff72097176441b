/*
 * Edits one FunktionModel. Assigning FunktionModel keeps the record in _model and shows its code
 * and its German, French, Italian and English descriptions. Reading FunktionModel writes the
 * controls back into that same record and returns it. Apply ends the dialog with OK after saving,
 * and Cancel ends it with Cancel and sets the record to null.
 */
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using SM2.UIModel;
using System;
using System.Windows.Forms;

namespace SM2.Dialogs.Hilfstabellen
{
    public partial class FunktionEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private FunktionModel _model;
        private readonly MouseScrollController _mouseController;
        public FunktionEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SINGLE_LINE);
        }

        /// <summary>
        /// Reading has a side effect: FromUI copies the controls into _model before returning it.
        /// </summary>
        public FunktionModel FunktionModel { get => FromUI(); set => ToUI(_model = value); }

        private FunktionModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            // Indexes 0 to 3 follow German, French, Italian, English, and ToUI must read them in
            // the same order.
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.German);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.French);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italian);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.English);

            return _model;
        }

        private void ToUI(FunktionModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.German, model?.Bezeichnung0)
                .Add(Language.French, model?.Bezeichnung1)
                .Add(Language.Italian, model?.Bezeichnung2)
                .Add(Language.English, model?.Bezeichnung3);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // The setter passes null to ToUI, whose null-conditional reads leave the code and all
            // four descriptions empty.
            FunktionModel = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            FunktionModel = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // The getter first copies the controls into the record, then ToUI shows that record
            // again.
            ToUI(FunktionModel);
        }
    }
}
