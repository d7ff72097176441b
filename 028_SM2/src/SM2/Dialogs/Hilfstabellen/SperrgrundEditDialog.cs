/*
 * Edits one blocking-reason entry that has only a code and a four-language description, with no
 * validity dates. Setting Model stores the entry and fills the editors through ToUI; reading Model
 * first copies the code box and description control back into that stored object through FromUI,
 * which the Apply, Cancel and Load handlers all go through.
 */
using CommonsUI.UIModel;
using SM2.UIModel;
using System;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;

namespace SM2.Dialogs.Hilfstabellen
{
    public partial class SperrgrundEditDialog : XtraForm
    {
        private SperrgrundModel _model;
        private readonly MouseScrollController _mouseController;

        public SperrgrundEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Restricts each language's description to a single line of input.
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SingleLine);
        }

        public SperrgrundModel Model
        {
            get
            {
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        private SperrgrundModel FromUI()
        {
            // Writes into the stored entry rather than a new one, so Model must have been set
            // first; the code box caps input at 10 characters.
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L0);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L1);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L2);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L3);

            return _model;
        }

        private void ToUI(SperrgrundModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.L0, model?.Bezeichnung0)
                .Add(Language.L1, model?.Bezeichnung1)
                .Add(Language.L2, model?.Bezeichnung2)
                .Add(Language.L3, model?.Bezeichnung3) ;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Assigning null runs ToUI with no entry, emptying the code box and setting all four
            // descriptions to null.
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Model = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            ToUI(Model);
        }
    }
}
