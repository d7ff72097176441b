/*
 * Edits one relationship-degree record: an abbreviation in a text box, limited to 10 characters,
 * and a description in four languages in a single-line multi-language input. The Model property is
 * the only way in and out. Setting it stores the object and pushes its values into the controls,
 * while reading it first writes the controls back into that same object. A model must be set
 * before the dialog is shown or read, because both the getter and the Load handler go through
 * FromUI.
 */
using System;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Dialogs.Hilfstabellen
{
    /// <summary>
    /// Der VerwandschaftsGradEditDialog wird verwendet, um Änderungen am Verwandtschaftsgrad vorzunehmen. Es wird versucht die mehrsprachigkeit
    /// der Bezeichnung zu reflektieren. 
    /// </summary>
    public partial class VerwandschaftsGradEditDialog : XtraForm
    {
        /// <summary>
        /// The object being edited; FromUI writes into it in place, so the caller's own instance
        /// receives the changes.
        /// </summary>
        private VerwandschaftsGradModel _model;
        private readonly MouseScrollController _mouseController;

        public VerwandschaftsGradEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            this.multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.SINGLE_LINE);
        }

        public VerwandschaftsGradModel Model
        {
            get => FromUI();
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        /// <summary>
        /// Kopiert die Informationen von der UI in das Model
        /// </summary> 
        /// <returns>Et aktualisiertes Model</returns>
        private VerwandschaftsGradModel FromUI()
        {
            _model.Kürzel = this.textEditKürzel.Text;
            // The language order is fixed: DE, FR, IT and EN map to Bezeichnung0 to Bezeichnung3,
            // the same order ToUI uses when filling the control.
            _model.Bezeichnung0 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.DE);
            _model.Bezeichnung1 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.FR);
            _model.Bezeichnung2 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.IT);
            _model.Bezeichnung3 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.EN);
            return _model;
        }

        /// <summary>
        /// Kopiert die Informationen vom Model auf die UI
        /// </summary>
        private void ToUI(VerwandschaftsGradModel model)
        {
            // Accepts null: the abbreviation and all four descriptions then become null, which is
            // how Cancel empties the controls.
            this.textEditKürzel.Text = model?.Kürzel;
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem =
                new MultiLanguageItem("Description")
                    .Add(Commons.Language.DE, model?.Bezeichnung0)
                    .Add(Commons.Language.FR, model?.Bezeichnung1)
                    .Add(Commons.Language.IT, model?.Bezeichnung2)
                    .Add(Commons.Language.EN, model?.Bezeichnung3); ;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form; setting Model to null afterwards clears
            // the controls and leaves the dialog without a model.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Writes the controls into the model and assigns it back, which pushes the same values
            // into the controls again.
            Model = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // Reading Model here runs FromUI first, so the controls' current values are copied
            // into the model before they are shown again.
            ToUI(Model);

        }
    }
}
