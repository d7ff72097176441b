/*
 * Edits one VAT code: description, code, account, the inclusive and input-tax flags, and quota and
 * rate in spin edits. As in the other reference dialogs, the Model setter shows a model through
 * ToUI. The getter writes the controls back into the same instance through FromUI, so a model must
 * be set first. Apply returns OK with no validation.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Dialogs.Hilfstabellen
{
    public class MwStEditDialog : XtraForm
    {
        private MwStModel _model;

        private readonly MouseScrollController _mouseController;
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlBeschreibung;
        private LabelControl labelControlCode;
        private TextEdit textEditBeschreibung;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private TextEdit textEditCode;
        private TextEdit textEditKonto;
        private LabelControl labelControlKonto;
        private CheckEdit checkEditVorsteuer;
        private CheckEdit checkEditInklusive;
        private SpinEdit spinEditQuote;
        private SpinEdit spinEditSatz;
        private LabelControl labelControlQuote;
        private LabelControl labelControlSatz;

        public MwStEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        public MwStModel Model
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

        private MwStModel FromUI()
        {
            _model.Beschreibung = textEditBeschreibung.Text;
            _model.Code = textEditCode.Text;
            _model.Konto = textEditKonto.Text;
            _model.Inklusive = checkEditInklusive.Checked;
            _model.Vorsteuer = checkEditVorsteuer.Checked;
            _model.Quote = Convert.ToDouble(spinEditQuote.EditValue);
            _model.Satz = Convert.ToDouble(spinEditSatz.EditValue);
            
            return _model;
        }

        /// <summary>
        /// Convert.ToBoolean of a null boxed flag gives false, so a null model leaves both check
        /// boxes unchecked, and the null-conditional reads leave the text and spin edits empty.
        /// </summary>
        private void ToUI(MwStModel model)
        {
            textEditBeschreibung.Text = model?.Beschreibung;
            textEditCode.Text = model?.Code;
            textEditKonto.Text = model?.Konto;
            checkEditInklusive.Checked = Convert.ToBoolean(model?.Inklusive);
            checkEditVorsteuer.Checked = Convert.ToBoolean(model?.Vorsteuer);
            spinEditQuote.EditValue = model?.Quote;
            spinEditSatz.EditValue = model?.Satz;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        /// <summary>
        /// Setting DialogResult to OK closes a modal dialog. Assigning FromUI's result back to
        /// Model re-shows the same instance that was just filled.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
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
        /// Both spin edits use the N2 mask, so a rate entered as 8 displays with two decimal
        /// places. Cancel carries DialogResult.Cancel, while Apply relies on its handler to set OK.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MwStEditDialog));
            this.labelControlBeschreibung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditBeschreibung = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditKonto = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKonto = new DevExpress.XtraEditors.LabelControl();
            this.checkEditVorsteuer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInklusive = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditQuote = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSatz = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlQuote = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSatz = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorsteuer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInklusive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSatz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBeschreibung
            // 
            resources.ApplyResources(this.labelControlBeschreibung, "labelControlBeschreibung");
            this.labelControlBeschreibung.Name = "labelControlBeschreibung";
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // textEditBeschreibung
            // 
            resources.ApplyResources(this.textEditBeschreibung, "textEditBeschreibung");
            this.textEditBeschreibung.Name = "textEditBeschreibung";
            this.textEditBeschreibung.Properties.MaxLength = 10;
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
            // textEditCode
            // 
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.MaxLength = 100;
            // 
            // textEditKonto
            // 
            resources.ApplyResources(this.textEditKonto, "textEditKonto");
            this.textEditKonto.Name = "textEditKonto";
            this.textEditKonto.Properties.MaxLength = 100;
            // 
            // labelControlKonto
            // 
            resources.ApplyResources(this.labelControlKonto, "labelControlKonto");
            this.labelControlKonto.Name = "labelControlKonto";
            // 
            // checkEditVorsteuer
            // 
            resources.ApplyResources(this.checkEditVorsteuer, "checkEditVorsteuer");
            this.checkEditVorsteuer.Name = "checkEditVorsteuer";
            this.checkEditVorsteuer.Properties.Caption = resources.GetString("checkEditVorsteuer.Properties.Caption");
            // 
            // checkEditInklusive
            // 
            resources.ApplyResources(this.checkEditInklusive, "checkEditInklusive");
            this.checkEditInklusive.Name = "checkEditInklusive";
            this.checkEditInklusive.Properties.Caption = resources.GetString("checkEditInklusive.Properties.Caption");
            // 
            // spinEditQuote
            // 
            resources.ApplyResources(this.spinEditQuote, "spinEditQuote");
            this.spinEditQuote.Name = "spinEditQuote";
            this.spinEditQuote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditQuote.Properties.Buttons"))))});
            this.spinEditQuote.Properties.MaskSettings.Set("mask", "N2");
            // 
            // spinEditSatz
            // 
            resources.ApplyResources(this.spinEditSatz, "spinEditSatz");
            this.spinEditSatz.Name = "spinEditSatz";
            this.spinEditSatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSatz.Properties.Buttons"))))});
            this.spinEditSatz.Properties.MaskSettings.Set("mask", "N2");
            // 
            // labelControlQuote
            // 
            resources.ApplyResources(this.labelControlQuote, "labelControlQuote");
            this.labelControlQuote.Name = "labelControlQuote";
            // 
            // labelControlSatz
            // 
            resources.ApplyResources(this.labelControlSatz, "labelControlSatz");
            this.labelControlSatz.Name = "labelControlSatz";
            // 
            // MwStEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControlSatz);
            this.Controls.Add(this.labelControlQuote);
            this.Controls.Add(this.spinEditSatz);
            this.Controls.Add(this.spinEditQuote);
            this.Controls.Add(this.checkEditInklusive);
            this.Controls.Add(this.checkEditVorsteuer);
            this.Controls.Add(this.textEditKonto);
            this.Controls.Add(this.labelControlKonto);
            this.Controls.Add(this.textEditCode);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlBeschreibung);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.textEditBeschreibung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "MwStEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorsteuer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInklusive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSatz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
