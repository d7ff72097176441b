/*
 * Edits one language entry. The Model setter copies the record into the short-code box and the
 * four-language name control, and every read of Model copies them back into that same instance.
 * Apply accepts without any validation, so an empty short code is accepted. Cancel sets
 * DialogResult to Cancel and clears the model.
 */
using System;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using Commons;
using Payroll.Model;
using System.ComponentModel;
using static SM2.Properties.Resources;
using System.Windows.Forms;

namespace SM2.Dialogs.Hilfstabellen
{
    public partial class SpracheEditDialog : XtraForm
    {

        private SpracheModel _model;
        private readonly MouseScrollController _mouseController;

        public SpracheEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Switches the name control to single-line input before any model is shown.
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.SingleLine);
        }

        public SpracheModel Model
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

        /// <summary>
        /// Needs _model set beforehand; the D, F, I, E order must match ToUI so each name stays in
        /// its Bezeichnung slot.
        /// </summary>
        private SpracheModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.D);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.F);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.I);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.E);

            return _model;
        }

        /// <summary>
        /// A null model clears both controls, since every field read uses the null-conditional
        /// operator.
        /// </summary>
        private void ToUI(SpracheModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description").
                Add(Language.D, model?.Bezeichnung0).
                Add(Language.F, model?.Bezeichnung1).
                Add(Language.I, model?.Bezeichnung2).
                Add(Language.E, model?.Bezeichnung3);

        }


        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // DialogResult OK closes the modal form, and reassigning the same instance reruns
            // ToUI.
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
