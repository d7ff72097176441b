/*
 * Edits one HierStellungModel in a modal form. The property setter stores the record in _model and
 * copies its short code and four descriptions into the controls. The getter copies the controls
 * back into that stored record and returns it. Apply closes with OK after saving the edits, and
 * Cancel closes with Cancel and blanks the controls.
 */
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using SM2.UIModel;
using System;
using System.Windows.Forms;

namespace SM2.Dialogs.Hilfstabellen
{
    public partial class HierStellungEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private HierStellungModel _model;
        private readonly MouseScrollController _mouseController;
        public HierStellungEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SINGLE_LINE);
        }

        /// <summary>
        /// Every read runs FromUI, which overwrites the stored record with the current control
        /// values. Assigning null blanks the controls.
        /// </summary>
        public HierStellungModel HierStellungModel { get => FromUI(); set => ToUI(_model = value); }

        private HierStellungModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            // Bezeichnung0 to Bezeichnung3 hold German, French, Italian and English, the same
            // order ToUI uses.
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.German);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.French);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italian);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.English);

            return _model;
        }

        private void ToUI(HierStellungModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            // With a null model every entry is null, which is how Cancel empties the form.
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.German, model?.Bezeichnung0)
                .Add(Language.French, model?.Bezeichnung1)
                .Add(Language.Italian, model?.Bezeichnung2)
                .Add(Language.English, model?.Bezeichnung3);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            HierStellungModel = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // FromUI returns the stored record itself, so this stores that record again and
            // redisplays it.
            HierStellungModel = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            ToUI(HierStellungModel);
        }
    }
}
