/*
 * Shows one department record in a fixed tool window and writes the edited short code and
 * descriptions back into that same record. Setting Abteilung fills the controls through ToUI.
 * Reading it first runs FromUI, so the caller gets the current input. Apply sets DialogResult to
 * OK and Cancel sets Cancel. Description slots 0 to 3 map to German, French, Italian and English.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using SM2.UIModel;

#endregion

namespace SM2.Dialogs.Hilfstabellen
{
    public class AbteilungEditDialog : XtraForm
    {
        /// <summary>
        /// Record being edited; FromUI writes into this instance, so the caller's object changes in
        /// place.
        /// </summary>
        private AbteilungModel _model;
        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControlBez;
        private TextEdit textEditKürzel;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;

        public AbteilungEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Must follow InitializeComponent, which creates the description control.
            this.multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SINGLE_LINE);
        }

        /// <summary>
        /// Gets or sets the Abteilung.
        /// </summary>
        /// <value>
        /// The Abteilung.
        /// </value>
        public AbteilungModel Abteilung
        {
            get
            {
                // FromUI dereferences _model, so the property must have been set before it is
                // read.
                FromUI();
                return this._model;
            }
            set
            {
                this._model = value;
                this.ToUI(this._model);
            }
        }

        private AbteilungModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.de);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.fr);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.it);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.en);
            return _model;
        }

        /// <summary>
        /// Null-conditional reads let a null model clear the short code and all four descriptions.
        /// </summary>
        private void ToUI(AbteilungModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Commons.Language.de, model?.Bezeichnung0)
                .Add(Commons.Language.fr, model?.Bezeichnung1)
                .Add(Commons.Language.it, model?.Bezeichnung2)
                .Add(Commons.Language.en, model?.Bezeichnung3);
        }

        #region Events

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Assigning null runs ToUI(null), which empties the short code and the descriptions.
            this.Abteilung = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Abteilung = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Reading Abteilung copies the current control values into the model, then ToUI shows
            // that model again.
            this.ToUI(this.Abteilung);
        }

        #endregion

        #region Designer

        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The short code is limited to 10 characters. Enter triggers Apply, and Esc triggers the
        /// Cancel button, which also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AbteilungEditDialog));
            this.labelControl1 = new LabelControl();
            this.labelControlBez = new LabelControl();
            this.textEditKürzel = new TextEdit();
            this.simpleButtonCancel = new SimpleButton();
            this.simpleButtonApply = new SimpleButton();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((ISupportInitialize)(this.textEditKürzel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlBez
            // 
            resources.ApplyResources(this.labelControlBez, "labelControlBez");
            this.labelControlBez.Name = "labelControlBez";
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
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new EventHandler(this.simpleButtonApply_Click);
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
            // AbteilungEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlBez);
            this.Controls.Add(this.textEditKürzel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "AbteilungEditDialog";
            this.Load += new EventHandler(this.BurEditDialog_Load);
            ((ISupportInitialize)(this.textEditKürzel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
