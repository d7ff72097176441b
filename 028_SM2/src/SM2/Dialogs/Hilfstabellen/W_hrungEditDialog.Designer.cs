namespace SM2.Dialogs.Hilfstabellen
{
    partial class WährungEditDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WährungEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditVorgabe = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditKurs = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditEinheit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlEinheit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKürzel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBez0 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKürzel = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKurs = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditIsoCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlIsoCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSymbol = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorgabe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKurs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEinheit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIsoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSymbol.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.ImageOptions.ImageKey = resources.GetString("simpleButtonApply.ImageOptions.ImageKey");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // checkEditVorgabe
            // 
            resources.ApplyResources(this.checkEditVorgabe, "checkEditVorgabe");
            this.checkEditVorgabe.Name = "checkEditVorgabe";
            this.checkEditVorgabe.Properties.Caption = resources.GetString("checkEditVorgabe.Properties.Caption");
            this.checkEditVorgabe.Properties.DisplayValueChecked = resources.GetString("checkEditVorgabe.Properties.DisplayValueChecked");
            this.checkEditVorgabe.Properties.DisplayValueGrayed = resources.GetString("checkEditVorgabe.Properties.DisplayValueGrayed");
            this.checkEditVorgabe.Properties.DisplayValueUnchecked = resources.GetString("checkEditVorgabe.Properties.DisplayValueUnchecked");
            this.checkEditVorgabe.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditVorgabe.Properties.GlyphVerticalAlignment")));
            // 
            // spinEditKurs
            // 
            resources.ApplyResources(this.spinEditKurs, "spinEditKurs");
            this.spinEditKurs.Name = "spinEditKurs";
            this.spinEditKurs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditKurs.Properties.Buttons"))))});
            this.spinEditKurs.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // spinEditEinheit
            // 
            resources.ApplyResources(this.spinEditEinheit, "spinEditEinheit");
            this.spinEditEinheit.Name = "spinEditEinheit";
            this.spinEditEinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditEinheit.Properties.Buttons"))))});
            this.spinEditEinheit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControlEinheit
            // 
            resources.ApplyResources(this.labelControlEinheit, "labelControlEinheit");
            this.labelControlEinheit.Name = "labelControlEinheit";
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
            // labelControlKurs
            // 
            resources.ApplyResources(this.labelControlKurs, "labelControlKurs");
            this.labelControlKurs.Name = "labelControlKurs";
            // 
            // comboBoxEditIsoCode
            // 
            resources.ApplyResources(this.comboBoxEditIsoCode, "comboBoxEditIsoCode");
            this.comboBoxEditIsoCode.Name = "comboBoxEditIsoCode";
            this.comboBoxEditIsoCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIsoCode.Properties.Buttons"))))});
            this.comboBoxEditIsoCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControlIsoCode
            // 
            resources.ApplyResources(this.labelControlIsoCode, "labelControlIsoCode");
            this.labelControlIsoCode.Name = "labelControlIsoCode";
            // 
            // textEditSymbol
            // 
            resources.ApplyResources(this.textEditSymbol, "textEditSymbol");
            this.textEditSymbol.Name = "textEditSymbol";
            this.textEditSymbol.Properties.MaxLength = 10;
            this.textEditSymbol.Properties.ReadOnly = true;
            this.textEditSymbol.TabStop = false;
            // 
            // labelControlSymbol
            // 
            resources.ApplyResources(this.labelControlSymbol, "labelControlSymbol");
            this.labelControlSymbol.Name = "labelControlSymbol";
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
            // WährungEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.labelControlSymbol);
            this.Controls.Add(this.textEditSymbol);
            this.Controls.Add(this.labelControlIsoCode);
            this.Controls.Add(this.comboBoxEditIsoCode);
            this.Controls.Add(this.labelControlKurs);
            this.Controls.Add(this.labelControlKürzel);
            this.Controls.Add(this.labelControlBez0);
            this.Controls.Add(this.textEditKürzel);
            this.Controls.Add(this.labelControlEinheit);
            this.Controls.Add(this.spinEditEinheit);
            this.Controls.Add(this.spinEditKurs);
            this.Controls.Add(this.checkEditVorgabe);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "WährungEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorgabe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKurs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEinheit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIsoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSymbol.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.CheckEdit checkEditVorgabe;
        private DevExpress.XtraEditors.SpinEdit spinEditKurs;
        private DevExpress.XtraEditors.SpinEdit spinEditEinheit;
        private DevExpress.XtraEditors.LabelControl labelControlEinheit;
        private DevExpress.XtraEditors.LabelControl labelControlKürzel;
        private DevExpress.XtraEditors.LabelControl labelControlBez0;
        private DevExpress.XtraEditors.TextEdit textEditKürzel;
        private DevExpress.XtraEditors.LabelControl labelControlKurs;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIsoCode;
        private DevExpress.XtraEditors.LabelControl labelControlIsoCode;
        private DevExpress.XtraEditors.TextEdit textEditSymbol;
        private DevExpress.XtraEditors.LabelControl labelControlSymbol;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
    }
}
