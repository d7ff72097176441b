namespace SM2.Dialogs.MandBasisTabelle
{
    partial class DynUvgEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynUvgEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlBemerkung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlBUAG_m = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBUAG_w = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBUAG_m = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditBUAG_w = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditNBUAN_w = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditNBUAN_m = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNBUAN_w = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNBUAN_m = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNBUAG_w = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditNBUAG_m = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNBUAG_w = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNBUAG_m = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBUAG_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBUAG_w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAN_w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAN_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAG_w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAG_m.Properties)).BeginInit();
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
            this.textEditCode.Properties.MaxLength = 1;
            this.textEditCode.EditValueChanged += new System.EventHandler(this.textEditCode_EditValueChanged);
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
            // labelControlBUAG_m
            // 
            resources.ApplyResources(this.labelControlBUAG_m, "labelControlBUAG_m");
            this.labelControlBUAG_m.Name = "labelControlBUAG_m";
            // 
            // labelControlBUAG_w
            // 
            resources.ApplyResources(this.labelControlBUAG_w, "labelControlBUAG_w");
            this.labelControlBUAG_w.Name = "labelControlBUAG_w";
            // 
            // spinEditBUAG_m
            // 
            resources.ApplyResources(this.spinEditBUAG_m, "spinEditBUAG_m");
            this.spinEditBUAG_m.Name = "spinEditBUAG_m";
            this.spinEditBUAG_m.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBUAG_m.Properties.Buttons"))))});
            // 
            // spinEditBUAG_w
            // 
            resources.ApplyResources(this.spinEditBUAG_w, "spinEditBUAG_w");
            this.spinEditBUAG_w.Name = "spinEditBUAG_w";
            this.spinEditBUAG_w.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBUAG_w.Properties.Buttons"))))});
            // 
            // spinEditNBUAN_w
            // 
            resources.ApplyResources(this.spinEditNBUAN_w, "spinEditNBUAN_w");
            this.spinEditNBUAN_w.Name = "spinEditNBUAN_w";
            this.spinEditNBUAN_w.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditNBUAN_w.Properties.Buttons"))))});
            // 
            // spinEditNBUAN_m
            // 
            resources.ApplyResources(this.spinEditNBUAN_m, "spinEditNBUAN_m");
            this.spinEditNBUAN_m.Name = "spinEditNBUAN_m";
            this.spinEditNBUAN_m.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditNBUAN_m.Properties.Buttons"))))});
            // 
            // labelControlNBUAN_w
            // 
            resources.ApplyResources(this.labelControlNBUAN_w, "labelControlNBUAN_w");
            this.labelControlNBUAN_w.Name = "labelControlNBUAN_w";
            // 
            // labelControlNBUAN_m
            // 
            resources.ApplyResources(this.labelControlNBUAN_m, "labelControlNBUAN_m");
            this.labelControlNBUAN_m.Name = "labelControlNBUAN_m";
            // 
            // spinEditNBUAG_w
            // 
            resources.ApplyResources(this.spinEditNBUAG_w, "spinEditNBUAG_w");
            this.spinEditNBUAG_w.Name = "spinEditNBUAG_w";
            this.spinEditNBUAG_w.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditNBUAG_w.Properties.Buttons"))))});
            // 
            // spinEditNBUAG_m
            // 
            resources.ApplyResources(this.spinEditNBUAG_m, "spinEditNBUAG_m");
            this.spinEditNBUAG_m.Name = "spinEditNBUAG_m";
            this.spinEditNBUAG_m.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditNBUAG_m.Properties.Buttons"))))});
            // 
            // labelControlNBUAG_w
            // 
            resources.ApplyResources(this.labelControlNBUAG_w, "labelControlNBUAG_w");
            this.labelControlNBUAG_w.Name = "labelControlNBUAG_w";
            // 
            // labelControlNBUAG_m
            // 
            resources.ApplyResources(this.labelControlNBUAG_m, "labelControlNBUAG_m");
            this.labelControlNBUAG_m.Name = "labelControlNBUAG_m";
            // 
            // DynUvgEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.spinEditNBUAG_w);
            this.Controls.Add(this.spinEditNBUAG_m);
            this.Controls.Add(this.labelControlNBUAG_w);
            this.Controls.Add(this.labelControlNBUAG_m);
            this.Controls.Add(this.spinEditNBUAN_w);
            this.Controls.Add(this.spinEditNBUAN_m);
            this.Controls.Add(this.labelControlNBUAN_w);
            this.Controls.Add(this.labelControlNBUAN_m);
            this.Controls.Add(this.spinEditBUAG_w);
            this.Controls.Add(this.spinEditBUAG_m);
            this.Controls.Add(this.labelControlBUAG_w);
            this.Controls.Add(this.labelControlBUAG_m);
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
            this.Name = "DynUvgEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBUAG_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBUAG_w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAN_w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAN_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAG_w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNBUAG_m.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControlBUAG_m;
        private DevExpress.XtraEditors.LabelControl labelControlBUAG_w;
        private DevExpress.XtraEditors.SpinEdit spinEditBUAG_m;
        private DevExpress.XtraEditors.SpinEdit spinEditBUAG_w;
        private DevExpress.XtraEditors.SpinEdit spinEditNBUAN_w;
        private DevExpress.XtraEditors.SpinEdit spinEditNBUAN_m;
        private DevExpress.XtraEditors.LabelControl labelControlNBUAN_w;
        private DevExpress.XtraEditors.LabelControl labelControlNBUAN_m;
        private DevExpress.XtraEditors.SpinEdit spinEditNBUAG_w;
        private DevExpress.XtraEditors.SpinEdit spinEditNBUAG_m;
        private DevExpress.XtraEditors.LabelControl labelControlNBUAG_w;
        private DevExpress.XtraEditors.LabelControl labelControlNBUAG_m;
    }
}
