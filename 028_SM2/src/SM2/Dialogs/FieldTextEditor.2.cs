/*
 * Edits a field's label in German, French, Italian and English and saves it through the Feldbez
 * data access object. Callers chain Position and FieldItem before showing the form; FieldItem
 * loads the record by number. The Load handler then copies the four labels into the multi-language
 * control. Apply validates them, writes them back into the same record and saves it before closing
 * with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using CommonsUI.UIModel;

namespace SM2.Dialogs
{
    public partial class FieldTextEditor : DevExpress.XtraEditors.XtraForm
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

        /// <summary>
        /// Must run before Apply, because FromUI writes into _model. If _model is null, ToUI on
        /// Load shows blank labels.
        /// </summary>
        public FieldTextEditor FieldItem(int item)
        {
            _model = _feldbezDao.Get(item);
            return this;
        }

        private void ToUI()
        {
            // Bezeichnung0 to Bezeichnung3 map in order to German, French, Italian and English.
            // FromUI must keep the same mapping, or labels are saved under the wrong language.
            multiLanguageInputControl1.MultiLanguageItem = new MultiLanguageItem("Description")
                                                                .Add(Language.Deutsch, _model?.Bezeichnung0)
                                                                .Add(Language.Franzoesisch, _model?.Bezeichnung1)
                                                                .Add(Language.Italienisch, _model?.Bezeichnung2)
                                                                .Add(Language.Englisch, _model?.Bezeichnung3);
        }

        private void FromUI()
        {
            _model.Bezeichnung0 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.Deutsch);
            _model.Bezeichnung1 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.Franzoesisch);
            _model.Bezeichnung2 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.Italienisch);
            _model.Bezeichnung3 = multiLanguageInputControl1.MultiLanguageItem.Get(Language.Englisch);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if(!ValidateUI())
                return;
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
            // Skips loading while the form is open in the Windows Forms designer.
            if(DesignMode)
                return;

            ToUI();
        }
    }
}
