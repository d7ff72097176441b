/*
 * Edits a special pay-run template through two multi-language input controls, a single-line one
 * for names and a memo one for descriptions, each holding DE, FR, IT and EN values. Assigning the
 * LohnlaufTemplate property copies the model's numbered fields into the controls. Reading it first
 * copies the controls back into that same model object. Apply validates through a UIAction, writes
 * the model back and saves it in a new XPO Session; Cancel assigns null, which empties the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.Mdo;
using SM2.BIZ.ioc;
using CommonsUI;
using DevExpress.Xpo;
using CommonsUI.Controllers;
using SM2.Forms;
using Commons;
using CommonsUI.UIModel;
using CommonsUI.UserControls;

namespace SM2.Dialogs {
    public class LohnlaufTemplateEditDialog : XtraForm {
        /// <summary>
        /// Template being edited, shared by the property, FromUI and the save action; FromUI
        /// changes this instance in place rather than building a new one.
        /// </summary>
        private SpezLohnlaufTemplate _model;
        /// <summary>
        /// Resolved once per dialog and used only to save the template.
        /// </summary>
        private readonly SpezLohnlaufTemplateDao _spezLohnlaufTemplateDao = Bootstrapper.GetInstance<SpezLohnlaufTemplateDao>();
        private readonly MouseScrollController _mouseController;

        public LohnlaufTemplateEditDialog() {
            this.InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Runs after InitializeComponent because the controls exist only from then on.
            multiLanguageInputControlName.Type(MultiLanguageInputControl.InputType.TEXT);            
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.MEMO);            
        }

        public SpezLohnlaufTemplate LohnlaufTemplate {
            get {
                // Reading copies the controls into the assigned model and returns that same
                // instance, so a model must have been set first.
                this.FromUI();
                return this._model;
            }
            set {
                // Null is accepted here: ToUI uses null-conditional reads, so every language value
                // becomes null and both controls are emptied.
                this._model = value;
                this.ToUI(this._model);
            }
        }

        /// <summary>
        /// Only the description in the current interface language is required; names and other
        /// languages are never checked. Example: with French active, a filled DE and empty FR
        /// description sets the error text and returns false.
        /// </summary>
        private bool ValidateUI() {
            // Cleared first so the message from an earlier failed attempt disappears once the
            // input is corrected.
            this.multiLanguageInputControlBezeichnung.ErrorText = null;
        
            var validated = true;
            switch (CultureInfoProvider.GetCurrent().Language) {
                case Language.DE:
                    if (string.IsNullOrEmpty(this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.DE))) {
                        this.multiLanguageInputControlBezeichnung.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        validated = false;
                    }
                    break;
                case Language.FR:
                    if (string.IsNullOrEmpty(this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.FR))) {
                        this.multiLanguageInputControlBezeichnung.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        validated = false;
                    }
                    break;
                case Language.IT:
                    if (string.IsNullOrEmpty(this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.IT))) {
                        this.multiLanguageInputControlBezeichnung.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        validated = false;
                    }
                    break;
                case Language.EN:
                    if (string.IsNullOrEmpty(this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.EN))) {
                        this.multiLanguageInputControlBezeichnung.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        validated = false;
                    }
                    break;
                // Any interface language outside the four handled ones throws instead of passing
                // unchecked.
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return validated;
        }

        /// <summary>
        /// The numeric suffixes map 0 to DE, 1 to FR, 2 to IT and 3 to EN, and must match ToUI.
        /// </summary>
        private SpezLohnlaufTemplate FromUI() {
            //property_of_model = ui_control


            this._model.Bezeichnung0 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.DE);
            this._model.Bezeichnung1 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.FR);
            this._model.Bezeichnung2 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.IT);
            this._model.Bezeichnung3 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.EN);
            this._model.Name0 = this.multiLanguageInputControlName.MultiLanguageItem.Get(Language.DE);
            this._model.Name1 = this.multiLanguageInputControlName.MultiLanguageItem.Get(Language.FR);
            this._model.Name2 = this.multiLanguageInputControlName.MultiLanguageItem.Get(Language.IT);
            this._model.Name3 = this.multiLanguageInputControlName.MultiLanguageItem.Get(Language.EN);
            return this._model;
        }

        /// <summary>
        /// Builds fresh MultiLanguageItem objects instead of changing the current ones.
        /// </summary>
        private void ToUI(SpezLohnlaufTemplate template) {
            //ui_control = property_of_model
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Bezeichnung")
                .Add(Language.DE, template?.Bezeichnung0)
                .Add(Language.FR, template?.Bezeichnung1)
                .Add(Language.IT, template?.Bezeichnung2)
                .Add(Language.EN, template?.Bezeichnung3);
            this.multiLanguageInputControlName.MultiLanguageItem = new MultiLanguageItem("Name")
                .Add(Language.DE, template?.Name0)
                .Add(Language.FR, template?.Name1)
                .Add(Language.IT, template?.Name2)
                .Add(Language.EN, template?.Name3);


        }

        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            // Goes through the property setter, so the controls are cleared as well.
            this.LohnlaufTemplate = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e) {
            // ValidateUI is the check passed to Validate; the action sets the OK result, writes
            // the controls into the model and saves it.
            new UIAction(FormUtils.MainForm, "Lohnlauf-Template speichern", args => { 
                this.DialogResult = DialogResult.OK;
                // Assigning through the setter runs ToUI again on the same model, refreshing the
                // controls from the values just read.
                this.LohnlaufTemplate = this.FromUI();
                // Each save uses its own Session, disposed as soon as Save returns.
                using (var uow = new Session()) {
                    _spezLohnlaufTemplateDao.Save(uow, this.LohnlaufTemplate);
                }
            })
            .NoWaitForm()
            .Validate(args => this.ValidateUI())
            .Execute();
        }

        private void BurEditDialog_Load(object sender, EventArgs e) {
            var _ = this.DesignMode;
        }

        /// <summary>
        /// Releases the designer's component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code

        /// <summary>
        /// Texts and layout come from the resources; Apply is the AcceptButton and Cancel the
        /// CancelButton, so Enter and Escape trigger them.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnlaufTemplateEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlName = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.SuspendLayout();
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
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // multiLanguageInputControlName
            // 
            this.multiLanguageInputControlName.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlName, "multiLanguageInputControlName");
            this.multiLanguageInputControlName.MultiLanguageItem = null;
            this.multiLanguageInputControlName.Name = "multiLanguageInputControlName";
            this.multiLanguageInputControlName.NotifyEnabled = true;
            this.multiLanguageInputControlName.Readonly = false;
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
            // LohnlaufTemplateEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.multiLanguageInputControlName);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "LohnlaufTemplateEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private LabelControl labelControlName;
        private LabelControl labelControlBezeichnung;
        private MultiLanguageInputControl multiLanguageInputControlName;
        private MultiLanguageInputControl multiLanguageInputControlBezeichnung;
    }
}
