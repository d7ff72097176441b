/*
 * Edits one exit-reason entry with a code, four-language description and validity dates. Setting
 * Model stores the entry and fills the editors through ToUI; reading Model first copies the
 * editors back into that same stored object through FromUI. The Apply and Cancel handlers set
 * DialogResult and reassign Model, and the Load handler redraws the editors from Model.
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
    public partial class AustrittgrundEditDialog : XtraForm
    {
        /// <summary>
        /// The entry under edit; FromUI writes into this object instead of creating one, so it has
        /// to be set before Model is read.
        /// </summary>
        private AustrittsgrundModel _model;
        private readonly MouseScrollController _mouseController;

        public AustrittgrundEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SingleLine);
        }

        public AustrittsgrundModel Model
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

        private AustrittsgrundModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L0);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L1);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L2);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L3);

            // An empty date editor leaves the entry's existing From date as it was, so a date can
            // be set or changed here but not cleared.
            if (dateEditVon.EditValue != null)
            {
                _model.From = dateEditVon.DateTime;
            }

            if (dateEditBis.EditValue != null)
            {
                _model.To = dateEditBis.DateTime;
            }
            return _model;
        }

        private void ToUI(AustrittsgrundModel model)
        {
            // For a null entry the code box is emptied and all four descriptions become null,
            // while the date editors keep whatever they showed.
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.L0, model?.Bezeichnung0)
                .Add(Language.L1, model?.Bezeichnung1)
                .Add(Language.L2, model?.Bezeichnung2)
                .Add(Language.L3, model?.Bezeichnung3) ;

            if (model != null)
            {
                if (model.From.HasValue)
                {
                    dateEditVon.DateTime = model.From.Value;
                }
            }
            if (model != null)
            {
                if (model.To.HasValue)
                {
                    dateEditBis.DateTime = model.To.Value;
                }
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // FromUI returns _model itself, so this stores the same object again and redraws the
            // editors from it.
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
