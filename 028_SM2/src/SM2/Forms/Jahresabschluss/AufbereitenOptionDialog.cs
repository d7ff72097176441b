/*
 * Modal dialog that pre-fills two date editors from the model's Lohnlauf and, on confirmation,
 * copies their values into ValutaDatum and Unterschriftsdatum. The caller reads these properties
 * after the dialog closes with DialogResult.OK. Cancel closes the dialog without touching them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.UIModel.Jahresabschluss;

namespace SM2.Forms.Jahresabschluss {
    public class AufbereitenOptionDialog : XtraForm {
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private DateEdit dateEditUnterschriftsdatum;
        private LabelControl labelControlUnterschDatum;
        private DateEdit dateEditValuta;
        private LabelControl labelControl2;
        private SimpleButton simpleButtonNeuAufbereiten;
        private SimpleButton simpleButtonCancel;

        public AufbereitenOptionDialog(JahresAbschlussModel model)
        {
            this.InitializeComponent();
            this._mouseController = new MouseScrollController(this);
            // The null-conditional chain leaves both editors empty when model or its Lohnlauf is
            // null, so the editors show their NullValuePrompt instead.
            this.dateEditValuta.EditValue = model?.Lohnlauf?.valutadatum;
            this.dateEditUnterschriftsdatum.EditValue = model?.Lohnlauf?.unterschriftsdatum;
        }

        /// <summary>
        /// Set only by the confirm handler, so after Cancel both properties keep default(DateTime).
        /// </summary>
        public DateTime ValutaDatum { get; set; }

        public DateTime Unterschriftsdatum { get; set; }


        private void simpleButtonNeuAufbereiten_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.ValutaDatum = dateEditValuta.DateTime;
            this.Unterschriftsdatum = dateEditUnterschriftsdatum.DateTime;
            this.Close();

        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AufbereitenOptionDialog));
            this.dateEditUnterschriftsdatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlUnterschDatum = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValuta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonNeuAufbereiten = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditUnterschriftsdatum
            // 
            resources.ApplyResources(this.dateEditUnterschriftsdatum, "dateEditUnterschriftsdatum");
            this.dateEditUnterschriftsdatum.Name = "dateEditUnterschriftsdatum";
            this.dateEditUnterschriftsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditUnterschriftsdatum.Properties.Buttons"))))})
            ;
            this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditUnterschriftsdatum.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditUnterschriftsdatum.Properties.NullValuePrompt = resources.GetString("dateEditUnterschriftsdatum.Properties.NullValuePrompt");
            // 
            // labelControlUnterschDatum
            // 
            resources.ApplyResources(this.labelControlUnterschDatum, "labelControlUnterschDatum");
            this.labelControlUnterschDatum.Name = "labelControlUnterschDatum";
            // 
            // dateEditValuta
            // 
            resources.ApplyResources(this.dateEditValuta, "dateEditValuta");
            this.dateEditValuta.Name = "dateEditValuta";
            this.dateEditValuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValuta.Properties.Buttons"))))})
            ;
            this.dateEditValuta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditValuta.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditValuta.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditValuta.Properties.NullValuePrompt = resources.GetString("dateEditValuta.Properties.NullValuePrompt");
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // simpleButtonNeuAufbereiten
            // 
            resources.ApplyResources(this.simpleButtonNeuAufbereiten, "simpleButtonNeuAufbereiten");
            this.simpleButtonNeuAufbereiten.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonNeuAufbereiten.Name = "simpleButtonNeuAufbereiten";
            this.simpleButtonNeuAufbereiten.Click += new System.EventHandler(this.simpleButtonNeuAufbereiten_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // AufbereitenOptionDialog
            // 
            this.AcceptButton = this.simpleButtonNeuAufbereiten;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonNeuAufbereiten);
            this.Controls.Add(this.dateEditUnterschriftsdatum);
            this.Controls.Add(this.labelControlUnterschDatum);
            this.Controls.Add(this.dateEditValuta);
            this.Controls.Add(this.labelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "AufbereitenOptionDialog";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschriftsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
