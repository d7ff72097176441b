/*
 * Shows one training record in a fixed tool window and writes the edits back into that same
 * record. Setting Ausbildung fills the controls through ToUI. Reading it first runs FromUI, so the
 * caller always gets the current input. Apply sets DialogResult to OK and Cancel sets Cancel.
 * Description slots 0 to 3 map to German, French, Italian and English in both directions.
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
    public class AusbildungEditDialog : XtraForm
    {
        /// <summary>
        /// Record being edited; FromUI writes into this instance, so the caller's object changes in
        /// place.
        /// </summary>
        private AusbildungModel _model;
        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private LabelControl labelControlNr;
        private LabelControl labelControlBez0;
        private TextEdit textEditAusbildungNummer;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private LabelControl labelControlZusatzInfo;
        private TextEdit textEditZusatz;
        private CheckEdit checkEditRootNode;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;

        public AusbildungEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Must follow InitializeComponent, which creates the description control.
            this.multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SINGLE_LINE);
        }

        /// <summary>
        /// Gets or sets the Ausbildung.
        /// </summary>
        /// <value>
        /// The Ausbildung.
        /// </value>
        public AusbildungModel Ausbildung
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

        private AusbildungModel FromUI()
        {
            _model.AusbildungNr = textEditAusbildungNummer.Text;
            _model.ZusatzInfo = textEditZusatz.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.de);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.fr);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.it);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.en);
            // The checkbox is stored in RootNode, while ToUI derives the box from ParentId
            // instead.
            _model.RootNode = checkEditRootNode.Checked;
            return _model;
        }

        private void ToUI(AusbildungModel model)
        {
            textEditAusbildungNummer.Text = model?.AusbildungNr;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Commons.Language.de, model?.Bezeichnung0)
                .Add(Commons.Language.fr, model?.Bezeichnung1)
                .Add(Commons.Language.it, model?.Bezeichnung2)
                .Add(Commons.Language.en, model?.Bezeichnung3);
            textEditZusatz.Text = model?.ZusatzInfo;
            // A record without ParentId counts as root. ParentId 7 gives false and no ParentId
            // gives true. A null model yields null, which ?? turns into true.
            checkEditRootNode.Checked = !model?.ParentId.HasValue ?? true;
        }

        #region Events

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Assigning null runs ToUI(null), which empties the text fields and checks the
            // root-node box.
            this.Ausbildung = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Ausbildung = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Reading Ausbildung copies the current control values into the model, then ToUI shows
            // that model again.
            this.ToUI(this.Ausbildung);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The entry number is limited to 20 characters. Enter triggers Apply, and Esc triggers the
        /// Cancel button, which also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AusbildungEditDialog));
            this.labelControlNr = new LabelControl();
            this.labelControlBez0 = new LabelControl();
            this.textEditAusbildungNummer = new TextEdit();
            this.simpleButtonCancel = new SimpleButton();
            this.simpleButtonApply = new SimpleButton();
            this.labelControlZusatzInfo = new LabelControl();
            this.textEditZusatz = new TextEdit();
            this.checkEditRootNode = new CheckEdit();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((ISupportInitialize)(this.textEditAusbildungNummer.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditRootNode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlNr
            // 
            resources.ApplyResources(this.labelControlNr, "labelControlNr");
            this.labelControlNr.Name = "labelControlNr";
            // 
            // labelControlBez0
            // 
            resources.ApplyResources(this.labelControlBez0, "labelControlBez0");
            this.labelControlBez0.Name = "labelControlBez0";
            // 
            // textEditAusbildungNummer
            // 
            resources.ApplyResources(this.textEditAusbildungNummer, "textEditAusbildungNummer");
            this.textEditAusbildungNummer.Name = "textEditAusbildungNummer";
            this.textEditAusbildungNummer.Properties.MaxLength = 20;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.ImageOptions.ImageKey = resources.GetString("simpleButtonApply.ImageOptions.ImageKey");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new EventHandler(this.simpleButtonApply_Click);
            // 
            // labelControlZusatzInfo
            // 
            resources.ApplyResources(this.labelControlZusatzInfo, "labelControlZusatzInfo");
            this.labelControlZusatzInfo.Name = "labelControlZusatzInfo";
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
            this.textEditZusatz.Name = "textEditZusatz";
            // 
            // checkEditRootNode
            // 
            resources.ApplyResources(this.checkEditRootNode, "checkEditRootNode");
            this.checkEditRootNode.Name = "checkEditRootNode";
            this.checkEditRootNode.Properties.Caption = resources.GetString("checkEditRootNode.Properties.Caption");
            this.checkEditRootNode.Properties.DisplayValueChecked = resources.GetString("checkEditRootNode.Properties.DisplayValueChecked");
            this.checkEditRootNode.Properties.DisplayValueGrayed = resources.GetString("checkEditRootNode.Properties.DisplayValueGrayed");
            this.checkEditRootNode.Properties.DisplayValueUnchecked = resources.GetString("checkEditRootNode.Properties.DisplayValueUnchecked");
            this.checkEditRootNode.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditRootNode.Properties.GlyphVerticalAlignment")));
            // 
            // multiLanguageInputControlBezeichnung
            // 
            resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            this.multiLanguageInputControlBezeichnung.ErrorText = "";
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            this.multiLanguageInputControlBezeichnung.Readonly = false;
            // 
            // AusbildungEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.checkEditRootNode);
            this.Controls.Add(this.labelControlZusatzInfo);
            this.Controls.Add(this.textEditZusatz);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlNr);
            this.Controls.Add(this.labelControlBez0);
            this.Controls.Add(this.textEditAusbildungNummer);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "AusbildungEditDialog";
            this.Load += new EventHandler(this.BurEditDialog_Load);
            ((ISupportInitialize)(this.textEditAusbildungNummer.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditRootNode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
