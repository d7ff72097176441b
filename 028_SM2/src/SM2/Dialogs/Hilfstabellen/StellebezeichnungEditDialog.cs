/*
 * Edits one job-title entry with a code, four-language description and validity dates, working the
 * same way as the exit-reason dialog: setting Model fills the editors through ToUI, and reading
 * Model copies them back into the stored entry through FromUI. Besides the Apply and Cancel
 * buttons, two more buttons are wired to the same two click handlers, so any of them ends the edit
 * the same way.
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
    public partial class StellebezeichnungEditDialog : XtraForm
    {
        private StellebezeichnungModel _model;
        private readonly MouseScrollController _mouseController;

        public StellebezeichnungEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SingleLine);
        }

        public StellebezeichnungModel Model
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

        private StellebezeichnungModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L0);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L1);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L2);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.L3);

            // Dates are only copied when the editor holds a value, so an emptied From or To editor
            // keeps the entry's earlier date.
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

        private void ToUI(StellebezeichnungModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.L0, model?.Bezeichnung0)
                .Add(Language.L1, model?.Bezeichnung1)
                .Add(Language.L2, model?.Bezeichnung2)
                .Add(Language.L3, model?.Bezeichnung3) ;

            // Dates are only pushed for a non-null entry that has them; otherwise the editors keep
            // their current contents, including after Cancel sets Model to null.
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
            // Setting DialogResult closes the form when it is shown modally; the reassignment
            // stores the same object FromUI returned and redraws the editors from it.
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
