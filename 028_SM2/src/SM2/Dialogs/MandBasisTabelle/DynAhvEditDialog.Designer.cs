namespace SM2.Dialogs.MandBasisTabelle
{
    partial class DynAhvEditDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynAhvEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlBemerkung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlLohnAb = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLohnBis = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLohnAb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLohnBis = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAnW = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAnM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAnW = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAnM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAgW = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAgM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAgW = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAgM = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // textEditCode
            // 
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.MaxLength = 100;
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // labelControlBemerkung
            // 
            resources.ApplyResources(this.labelControlBemerkung, "labelControlBemerkung");
            this.labelControlBemerkung.Name = "labelControlBemerkung";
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
            // multiLanguageInputControlBemerkung
            // 
            this.multiLanguageInputControlBemerkung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBemerkung, "multiLanguageInputControlBemerkung");
            this.multiLanguageInputControlBemerkung.MultiLanguageItem = null;
            this.multiLanguageInputControlBemerkung.Name = "multiLanguageInputControlBemerkung";
            this.multiLanguageInputControlBemerkung.NotifyEnabled = true;
            this.multiLanguageInputControlBemerkung.Readonly = false;
            // 
            // labelControlLohnAb
            // 
            resources.ApplyResources(this.labelControlLohnAb, "labelControlLohnAb");
            this.labelControlLohnAb.Name = "labelControlLohnAb";
            // 
            // labelControlLohnBis
            // 
            resources.ApplyResources(this.labelControlLohnBis, "labelControlLohnBis");
            this.labelControlLohnBis.Name = "labelControlLohnBis";
            // 
            // spinEditLohnAb
            // 
            resources.ApplyResources(this.spinEditLohnAb, "spinEditLohnAb");
            this.spinEditLohnAb.Name = "spinEditLohnAb";
            this.spinEditLohnAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLohnAb.Properties.Buttons"))))});
            // 
            // spinEditLohnBis
            // 
            resources.ApplyResources(this.spinEditLohnBis, "spinEditLohnBis");
            this.spinEditLohnBis.Name = "spinEditLohnBis";
            this.spinEditLohnBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLohnBis.Properties.Buttons"))))});
            // 
            // spinEditAnW
            // 
            resources.ApplyResources(this.spinEditAnW, "spinEditAnW");
            this.spinEditAnW.Name = "spinEditAnW";
            this.spinEditAnW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnW.Properties.Buttons"))))});
            // 
            // spinEditAnM
            // 
            resources.ApplyResources(this.spinEditAnM, "spinEditAnM");
            this.spinEditAnM.Name = "spinEditAnM";
            this.spinEditAnM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnM.Properties.Buttons"))))});
            // 
            // labelControlAnW
            // 
            resources.ApplyResources(this.labelControlAnW, "labelControlAnW");
            this.labelControlAnW.Name = "labelControlAnW";
            // 
            // labelControlAnM
            // 
            resources.ApplyResources(this.labelControlAnM, "labelControlAnM");
            this.labelControlAnM.Name = "labelControlAnM";
            // 
            // spinEditAgW
            // 
            resources.ApplyResources(this.spinEditAgW, "spinEditAgW");
            this.spinEditAgW.Name = "spinEditAgW";
            this.spinEditAgW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgW.Properties.Buttons"))))});
            // 
            // spinEditAgM
            // 
            resources.ApplyResources(this.spinEditAgM, "spinEditAgM");
            this.spinEditAgM.Name = "spinEditAgM";
            this.spinEditAgM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgM.Properties.Buttons"))))});
            // 
            // labelControlAgW
            // 
            resources.ApplyResources(this.labelControlAgW, "labelControlAgW");
            this.labelControlAgW.Name = "labelControlAgW";
            // 
            // labelControlAgM
            // 
            resources.ApplyResources(this.labelControlAgM, "labelControlAgM");
            this.labelControlAgM.Name = "labelControlAgM";
            // 
            // DynAhvEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.spinEditAgW);
            this.Controls.Add(this.spinEditAgM);
            this.Controls.Add(this.labelControlAgW);
            this.Controls.Add(this.labelControlAgM);
            this.Controls.Add(this.spinEditAnW);
            this.Controls.Add(this.spinEditAnM);
            this.Controls.Add(this.labelControlAnW);
            this.Controls.Add(this.labelControlAnM);
            this.Controls.Add(this.spinEditLohnBis);
            this.Controls.Add(this.spinEditLohnAb);
            this.Controls.Add(this.labelControlLohnBis);
            this.Controls.Add(this.labelControlLohnAb);
            this.Controls.Add(this.multiLanguageInputControlBemerkung);
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.labelControlBemerkung);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.textEditCode);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "DynAhvEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgM.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControlLohnAb;
        private DevExpress.XtraEditors.LabelControl labelControlLohnBis;
        private DevExpress.XtraEditors.SpinEdit spinEditLohnAb;
        private DevExpress.XtraEditors.SpinEdit spinEditLohnBis;
        private DevExpress.XtraEditors.SpinEdit spinEditAnW;
        private DevExpress.XtraEditors.SpinEdit spinEditAnM;
        private DevExpress.XtraEditors.LabelControl labelControlAnW;
        private DevExpress.XtraEditors.LabelControl labelControlAnM;
        private DevExpress.XtraEditors.SpinEdit spinEditAgW;
        private DevExpress.XtraEditors.SpinEdit spinEditAgM;
        private DevExpress.XtraEditors.LabelControl labelControlAgW;
        private DevExpress.XtraEditors.LabelControl labelControlAgM;
    }
}
