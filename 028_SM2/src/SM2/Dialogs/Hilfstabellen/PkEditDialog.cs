/*
 * Edits a PkModel with a mandatory name and an optional from/to date pair in a modal form. The
 * caller assigns Model, which stores the instance and fills the controls. Apply validates, copies
 * the controls back into that same instance and closes with OK, while Cancel closes and clears
 * Model. Reading Model always runs FromUI, so every read writes the current control values into
 * the stored instance.
 */
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.UIModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Dialogs.Hilfstabellen
{
    public class PkEditDialog : XtraForm
    {
        private readonly ValidationProvider _validationProvider;
        /// <summary>
        /// Instance handed in through the Model setter; FromUI writes the edited values into it
        /// rather than creating a new object.
        /// </summary>
        private PkModel _model;
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlBis;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.DateEdit dateEditBis;

        public PkEditDialog()
        {
            InitializeComponent();

            // Controllers
            _mouseController = new MouseScrollController(this);

            // Validation
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlBezeichnung, textEditBezeichnung, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>());
        }

        public PkModel Model { get => FromUI(); set => ToUI(_model = value); }

        private PkModel FromUI()
        {

            _model.Bezeichnung = textEditBezeichnung.Text;
            // EditValue is an object; the nullable cast gives null when the date is left empty, so
            // From and To may stay unset.
            _model.From = (DateTime?)dateEditVon.EditValue;
            _model.To = (DateTime?)dateEditBis.EditValue;

            return _model;
        }

        private void ToUI(PkModel model)
        {
            textEditBezeichnung.Text = model?.Bezeichnung;
            dateEditVon.EditValue = model?.From;
            dateEditBis.EditValue = model?.To;

        }

        private bool ValidateUI()
        {
            return _validationProvider.IsValid();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // Returning without setting DialogResult keeps the form open so the user can correct
            // the marked field.
            if (!ValidateUI())
                return;

            DialogResult = DialogResult.OK;
            Model = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // Going through the Model getter first copies the controls into the stored instance,
            // then writes those same values back into the controls.
            ToUI(Model);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PkEditDialog));
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlBis = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // labelControlVon
            // 
            resources.ApplyResources(this.labelControlVon, "labelControlVon");
            this.labelControlVon.Name = "labelControlVon";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(this.textEditBezeichnung, "textEditBezeichnung");
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.MaxLength = 50;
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
            // labelControlBis
            // 
            resources.ApplyResources(this.labelControlBis, "labelControlBis");
            this.labelControlBis.Name = "labelControlBis";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // dateEditBis
            // 
            resources.ApplyResources(this.dateEditBis, "dateEditBis");
            this.dateEditBis.Name = "dateEditBis";
            this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
            this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // PkEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.dateEditBis);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.labelControlBis);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.labelControlVon);
            this.Controls.Add(this.textEditBezeichnung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "PkEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
