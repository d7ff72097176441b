/*
 * Edits one nationality: an abbreviation, a four-language description and an ISO country code
 * chosen in a combo box filled from RegionInfoProvider. The Model setter and getter copy between
 * the controls and one shared model instance through ToUI and FromUI, so a model must be assigned
 * before reading. Apply first runs ValidateUI. It asks the Nationalitaet data object whether the
 * ISO code or the abbreviation is already in use, then runs the registered field rules. The dialog
 * returns OK only when every check passes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.ISO20022;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Dialogs.Hilfstabellen
{
    public class NationalitätEditDialog : XtraForm
    {
        private NationalitätModel _model;
        private readonly ValidationProvider _validationProvider;

        /// <summary>
        /// Resolved from the Bootstrapper container when the dialog is created; it is used only for
        /// the two uniqueness queries in ValidateUI.
        /// </summary>
        private readonly Nationalitaet _nationalitaetDao = Bootstrapper.GetInstance<Nationalitaet>();
        private readonly MouseScrollController _mouseController;
        private readonly RegionInfoProvider _regionInfoProvider = new RegionInfoProvider();
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlKürzel;
        private LabelControl labelControlBez0;
        private TextEdit textEditKürzel;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private LabelControl labelControlLand;
        private ComboBoxEdit comboBoxEditIsoCode;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;

        public NationalitätEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Each editor is registered with its label. The ISO combo gets two rules, mandatory
            // and a length rule of 2, and both run only after the uniqueness checks pass.
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlKürzel, textEditKürzel, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(labelControlLand, comboBoxEditIsoCode, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(labelControlLand, comboBoxEditIsoCode, new LengthValidationRule(2));

            var countries = _regionInfoProvider.GetListOfCountriesByRegion();

            comboBoxEditIsoCode.Properties.Items.Clear();
            // Only the codes are listed, not the country names. Validation and FromUI read the
            // combo's Text, not a selected item.
            comboBoxEditIsoCode.Properties.Items.AddRange(countries.Select(x => x.ISOCode).ToList());

            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Text);
        }

        public NationalitätModel Model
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

        private NationalitätModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.DE);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.FR);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.IT);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.EN);

            _model.ISOCode = comboBoxEditIsoCode.Text;

            return _model;
        }

        /// <summary>
        /// Old error texts are cleared first so a message from an earlier attempt does not linger.
        /// The ISO code and then the abbreviation are checked against stored records together with
        /// the current model's Id, and the first duplicate stops the method with its message.
        /// Example: the ISO code is free but the abbreviation is taken, so the abbreviation error
        /// is shown, false is returned and the provider rules never run.
        /// </summary>
        private bool ValidateUI()
        {
            comboBoxEditIsoCode.ErrorText = null;
            textEditKürzel.ErrorText = null;

            if (_nationalitaetDao.ISOCodeAlreadyExists(_model.Id, comboBoxEditIsoCode.Text))
            {
                comboBoxEditIsoCode.ErrorText = string.Format(Resources.NationalitätEditDialog_ValidateUI_ISO_Code__0__ist_schon_vorhanden, comboBoxEditIsoCode.Text);
                return false;
            }

            if (_nationalitaetDao.KürzelAlreadyExists(_model.Id, textEditKürzel.Text))
            {
                textEditKürzel.ErrorText = string.Format(Resources.NationalitätEditDialog_ValidateUI_Kürzel___0___schon_vorhanden, textEditKürzel.Text);
                return false;
            }

            return _validationProvider.IsValid();
        }

        private void ToUI(NationalitätModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.DE, model?.Bezeichnung0)
                .Add(Language.FR, model?.Bezeichnung1)
                .Add(Language.IT, model?.Bezeichnung2)
                .Add(Language.EN, model?.Bezeichnung3);

            // With a null model the whole chain short-circuits, and the combo is emptied.
            comboBoxEditIsoCode.EditValue = model?.ISOCode.SecureTrim();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        /// <summary>
        /// The Apply button has no DialogResult of its own, so returning before OK is set keeps the
        /// dialog open for correction.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }

            DialogResult = DialogResult.OK;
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Apply is the AcceptButton, so Enter runs the validating click handler. Cancel is the
        /// CancelButton and carries DialogResult.Cancel, so Escape or a click closes the dialog
        /// after its handler clears the controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NationalitätEditDialog));
            this.labelControlKürzel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBez0 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKürzel = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlLand = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditIsoCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIsoCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlKürzel
            // 
            resources.ApplyResources(this.labelControlKürzel, "labelControlKürzel");
            this.labelControlKürzel.Name = "labelControlKürzel";
            // 
            // labelControlBez0
            // 
            resources.ApplyResources(this.labelControlBez0, "labelControlBez0");
            this.labelControlBez0.Name = "labelControlBez0";
            // 
            // textEditKürzel
            // 
            resources.ApplyResources(this.textEditKürzel, "textEditKürzel");
            this.textEditKürzel.Name = "textEditKürzel";
            this.textEditKürzel.Properties.MaxLength = 10;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // labelControlLand
            // 
            resources.ApplyResources(this.labelControlLand, "labelControlLand");
            this.labelControlLand.Name = "labelControlLand";
            // 
            // comboBoxEditIsoCode
            // 
            resources.ApplyResources(this.comboBoxEditIsoCode, "comboBoxEditIsoCode");
            this.comboBoxEditIsoCode.Name = "comboBoxEditIsoCode";
            this.comboBoxEditIsoCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIsoCode.Properties.Buttons"))))});
            // 
            // multiLanguageInputControlBezeichnung
            // 
            this.multiLanguageInputControlBezeichnung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            this.multiLanguageInputControlBezeichnung.Readonly = false;
            // 
            // NationalitätEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.comboBoxEditIsoCode);
            this.Controls.Add(this.labelControlLand);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlKürzel);
            this.Controls.Add(this.labelControlBez0);
            this.Controls.Add(this.textEditKürzel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "NationalitätEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIsoCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
