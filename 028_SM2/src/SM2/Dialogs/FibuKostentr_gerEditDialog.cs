/*
 * Edits one KostenträgerModel in a modal form. The Model setter pushes values into the controls
 * through ToUI, and the Model getter pulls the controls back into the same instance through
 * FromUI. Apply checks the number against other records before closing with OK, while Cancel
 * closes with Cancel and clears the model. FibuAktiv must be set before the model is shown,
 * because ToUI reads it to lock the main fields.
 */
namespace SM2.Dialogs {
    using Commons;
    using CommonsUI.Controllers;
    using CommonsUI.UIModel;
    using SM2.BIZ;
    using SM2.Properties;
    using SM2.UIModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FibuKostenträgerEditDialog : DevExpress.XtraEditors.XtraForm {
        #region Fields

        /// <summary>
        /// Only instance the dialog edits; FromUI writes into it in place instead of creating a
        /// copy.
        /// </summary>
        private KostenträgerModel _model;
        /// <summary>
        /// Created in the constructor after InitializeComponent, so the controls it is given
        /// already exist.
        /// </summary>
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.TextEdit textEditFibuKstNr;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlKstNr;
        private DevExpress.XtraEditors.CheckEdit checkEditEndStufe;
        private DevExpress.XtraEditors.TextEdit textEditObbenixID;
        private DevExpress.XtraEditors.LabelControl labelControlObbenixId;
        private DevExpress.XtraEditors.TextEdit textEditFibuGuid;
        private DevExpress.XtraEditors.LabelControl labelControlPelriDord;
        private DevExpress.XtraEditors.LabelControl labelControlStartDatum;
        private DevExpress.XtraEditors.LabelControl labelControlEnddatum;
        private DevExpress.XtraEditors.DateEdit dateEditStartdatum;
        private DevExpress.XtraEditors.DateEdit dateEditEnddatum;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;

        #endregion Fields

        #region Constructors

        public FibuKostenträgerEditDialog() {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SingleLine);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Passed to the duplicate-number check, so the check only sees records for this value.
        /// </summary>
        public int Lohnlauf { get; set; }
        public bool FibuAktiv { get; set; }

        /// <summary>
        /// Reading this property has a side effect: FromUI first copies the current control values
        /// into the stored model.
        /// </summary>
        public KostenträgerModel Model {
            get {
                FromUI();
                return _model;
            }
            set {
                _model = value;
                ToUI(_model);
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Copies the entered values back to the model
        /// </summary>
        private KostenträgerModel FromUI() {
            _model.kstnr = textEditFibuKstNr.Text;
            _model.bemerkungen = memoEditBemerkung.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Deutsch);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Französisch);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italienisch);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.English);
            // The flag is stored as an integer: checked gives 1 and unchecked gives 0.
            _model.endstufe = checkEditEndStufe.Checked ? 1 : 0;
            // Text that does not parse leaves the model's previous Guid and ID untouched.
            if (Guid.TryParse(textEditFibuGuid.Text, out Guid resultGuid)) {
                _model.PelriDorD = resultGuid;
            }
            if (int.TryParse(textEditObbenixID.Text, out int resultId)) {
                _model.ObbenixID = resultId;
            }

            // An empty date editor does not hold a DateTime, so the model keeps its earlier date
            // instead of getting null.
            if (dateEditStartdatum.EditValue is DateTime startDateTime) {
                _model.Startdatum = startDateTime;
            }

            if (dateEditEnddatum.EditValue is DateTime endDateTime) {
                _model.Enddatum = endDateTime;
            }

            return _model;
        }

        /// <summary>
        /// Transfers values from the model to the user controls
        /// </summary>
        private void ToUI(KostenträgerModel model) {
            // With a null model the ?. operator skips the whole chain, including SecureTrim, so
            // each control is blanked.
            textEditFibuKstNr.Text = model?.kstnr.SecureTrim();
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.Deutsch, model?.Bezeichnung0)
                .Add(Language.Französisch, model?.Bezeichnung1)
                .Add(Language.Italienisch, model?.Bezeichnung2)
                .Add(Language.English, model?.Bezeichnung3);
            memoEditBemerkung.Text = model?.bemerkungen.SecureTrim();
            // Convert.ToBoolean treats null and 0 as false and any other number as true, so
            // endstufe 1 becomes checked.
            checkEditEndStufe.Checked = Convert.ToBoolean(model?.endstufe);
            textEditObbenixID.Text = model?.ObbenixID?.ToString();
            textEditFibuGuid.Text = model?.PelriDorD?.ToString();
            dateEditEnddatum.EditValue = model?.Enddatum;
            dateEditStartdatum.EditValue = model?.Startdatum;

            // The lock follows FibuAktiv as it is when ToUI runs; the ID and Guid boxes are always
            // read-only from the designer.
            textEditFibuKstNr.ReadOnly = FibuAktiv;
            multiLanguageInputControlBezeichnung.Readonly = FibuAktiv;
            checkEditEndStufe.ReadOnly = FibuAktiv;
            dateEditEnddatum.ReadOnly = FibuAktiv;
            dateEditStartdatum.ReadOnly = FibuAktiv;
        }

        /// <summary>
        /// Applies some UI level validation
        /// </summary>
        private bool ValidateUI() {
            textEditFibuKstNr.ErrorText = null;

            // Reading Model here runs FromUI first. The key of the edited record is passed along
            // with the typed number.
            if (KstSichten.CheckHatDuplicateKuerzel(Lohnlauf, textEditFibuKstNr.Text, Model.Key.key_kst, Sichten.KostenträgerSicht)) {
                textEditFibuKstNr.ErrorText = Resources.FibuKostenstelleEditDialog_ValidateUI_Kostenstelle_Nummer_ist_schon_vorhanden;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Setting Model to null runs ToUI(null), which blanks every control after the result is
        /// set.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        /// <summary>
        /// The Apply button has no DialogResult in the designer, so a failed check leaves the form
        /// open with the error shown.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e) {
            if (!ValidateUI()) {
                return;
            }

            DialogResult = DialogResult.OK;
            // FromUI returns the stored instance, so the setter reassigns the same object and
            // redraws the controls from it, now trimmed.
            Model = FromUI();
        }

        /// <summary>
        /// Runs ToUI again on load, so a FibuAktiv value set after the model still reaches the
        /// read-only flags.
        /// </summary>
        private void BurEditDialog_Load(object sender, EventArgs e) {
            if (DesignMode) {
                return;
            }

            ToUI(Model);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Sets length limits of 20 characters for the number, 200 for the remark and 50 for the ID
        /// and Guid fields. It also sets Apply as the Enter key action and Cancel as the Escape key
        /// action.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuKostenträgerEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.textEditFibuKstNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKstNr = new DevExpress.XtraEditors.LabelControl();
            this.checkEditEndStufe = new DevExpress.XtraEditors.CheckEdit();
            this.textEditObbenixID = new DevExpress.XtraEditors.TextEdit();
            this.labelControlObbenixId = new DevExpress.XtraEditors.LabelControl();
            this.textEditFibuGuid = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPelriDord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStartDatum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEnddatum = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStartdatum = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEnddatum = new DevExpress.XtraEditors.DateEdit();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKstNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEndStufe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObbenixID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFibuGuid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnddatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnddatum.Properties.CalendarTimeProperties)).BeginInit();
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
            // memoEditBemerkung
            // 
            resources.ApplyResources(this.memoEditBemerkung, "memoEditBemerkung");
            this.memoEditBemerkung.Name = "memoEditBemerkung";
            this.memoEditBemerkung.Properties.MaxLength = 200;
            // 
            // textEditFibuKstNr
            // 
            resources.ApplyResources(this.textEditFibuKstNr, "textEditFibuKstNr");
            this.textEditFibuKstNr.Name = "textEditFibuKstNr";
            this.textEditFibuKstNr.Properties.MaxLength = 20;
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControlKstNr
            // 
            resources.ApplyResources(this.labelControlKstNr, "labelControlKstNr");
            this.labelControlKstNr.Name = "labelControlKstNr";
            // 
            // checkEditEndStufe
            // 
            resources.ApplyResources(this.checkEditEndStufe, "checkEditEndStufe");
            this.checkEditEndStufe.Name = "checkEditEndStufe";
            this.checkEditEndStufe.Properties.AutoWidth = true;
            this.checkEditEndStufe.Properties.Caption = resources.GetString("checkEditEndStufe.Properties.Caption");
            // 
            // textEditObbenixID
            // 
            resources.ApplyResources(this.textEditObbenixID, "textEditObbenixID");
            this.textEditObbenixID.Name = "textEditObbenixID";
            this.textEditObbenixID.Properties.MaxLength = 50;
            this.textEditObbenixID.Properties.ReadOnly = true;
            this.textEditObbenixID.TabStop = false;
            // 
            // labelControlObbenixId
            // 
            resources.ApplyResources(this.labelControlObbenixId, "labelControlObbenixId");
            this.labelControlObbenixId.Name = "labelControlObbenixId";
            // 
            // textEditFibuGuid
            // 
            resources.ApplyResources(this.textEditFibuGuid, "textEditFibuGuid");
            this.textEditFibuGuid.Name = "textEditFibuGuid";
            this.textEditFibuGuid.Properties.MaxLength = 50;
            this.textEditFibuGuid.Properties.ReadOnly = true;
            this.textEditFibuGuid.TabStop = false;
            // 
            // labelControlPelriDord
            // 
            resources.ApplyResources(this.labelControlPelriDord, "labelControlPelriDord");
            this.labelControlPelriDord.Name = "labelControlPelriDord";
            // 
            // labelControlStartDatum
            // 
            resources.ApplyResources(this.labelControlStartDatum, "labelControlStartDatum");
            this.labelControlStartDatum.Name = "labelControlStartDatum";
            // 
            // labelControlEnddatum
            // 
            resources.ApplyResources(this.labelControlEnddatum, "labelControlEnddatum");
            this.labelControlEnddatum.Name = "labelControlEnddatum";
            // 
            // dateEditStartdatum
            // 
            resources.ApplyResources(this.dateEditStartdatum, "dateEditStartdatum");
            this.dateEditStartdatum.Name = "dateEditStartdatum";
            this.dateEditStartdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStartdatum.Properties.Buttons"))))});
            this.dateEditStartdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStartdatum.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // dateEditEnddatum
            // 
            resources.ApplyResources(this.dateEditEnddatum, "dateEditEnddatum");
            this.dateEditEnddatum.Name = "dateEditEnddatum";
            this.dateEditEnddatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEnddatum.Properties.Buttons"))))});
            this.dateEditEnddatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEnddatum.Properties.CalendarTimeProperties.Buttons"))))});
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
            // FibuKostenträgerEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.dateEditEnddatum);
            this.Controls.Add(this.dateEditStartdatum);
            this.Controls.Add(this.labelControlEnddatum);
            this.Controls.Add(this.labelControlStartDatum);
            this.Controls.Add(this.textEditFibuGuid);
            this.Controls.Add(this.labelControlPelriDord);
            this.Controls.Add(this.textEditObbenixID);
            this.Controls.Add(this.labelControlObbenixId);
            this.Controls.Add(this.checkEditEndStufe);
            this.Controls.Add(this.memoEditBemerkung);
            this.Controls.Add(this.textEditFibuKstNr);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlKstNr);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "FibuKostenträgerEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKstNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEndStufe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObbenixID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFibuGuid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnddatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnddatum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion Methods
    }
}
