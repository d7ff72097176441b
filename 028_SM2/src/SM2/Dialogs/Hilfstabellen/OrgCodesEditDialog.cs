/*
 * Shows one organisation code in a fixed tool window, with the abbreviation in a text box and four
 * descriptions (DE, FR, IT, EN) in one multi-language input control. The Model setter pushes a
 * model into the controls through ToUI. The getter pulls the controls back into the same instance
 * through FromUI, so the caller must assign a model before reading it. Apply returns OK without
 * any checks, and Cancel returns Cancel and clears the controls.
 */
using System;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Dialogs.Hilfstabellen
{
    public class OrgCodesEditDialog : XtraForm
    {
        private OrgCodeModel _model;

        private readonly MouseScrollController _mouseController;
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControlBez0;
        private TextEdit textEditKürzel;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;

        public OrgCodesEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Text);
        }

        /// <summary>
        /// Reading has a side effect: every get overwrites the fields of _model with whatever the
        /// controls hold at that moment.
        /// </summary>
        public OrgCodeModel Model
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
        /// Writes into the existing instance rather than creating a new one, so the object the
        /// caller assigned is the one that changes. Bezeichnung0 to Bezeichnung3 map to DE, FR, IT
        /// and EN in that order.
        /// </summary>
        private OrgCodeModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.DE);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.FR);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.IT);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.EN);

            return _model;
        }

        /// <summary>
        /// The null-conditional reads let a null model blank the abbreviation and set all four
        /// languages to null.
        /// </summary>
        private void ToUI(OrgCodeModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.DE, model?.Bezeichnung0)
                .Add(Language.FR, model?.Bezeichnung1)
                .Add(Language.IT, model?.Bezeichnung2)
                .Add(Language.EN, model?.Bezeichnung3);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Model = FromUI();
        }

        /// <summary>
        /// Goes through the Model getter, so the control contents are first copied into the model
        /// and then shown again.
        /// </summary>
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrgCodesEditDialog));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBez0 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKürzel = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            // multiLanguageInputControlBezeichnung
            // 
            this.multiLanguageInputControlBezeichnung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            this.multiLanguageInputControlBezeichnung.Readonly = false;
            // 
            // OrgCodesEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlBez0);
            this.Controls.Add(this.textEditKürzel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "OrgCodesEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
