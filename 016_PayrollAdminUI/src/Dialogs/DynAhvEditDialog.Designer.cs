using CommonsUI;
using DevExpress.Utils;

namespace PayrollAdminUI.Dialogs
{
    internal partial class DynAhvEditDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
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
            this.simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.Appearance.Font")));
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = ((string)(resources.GetObject("simpleButtonCancel.ImageOptions.ImageKey")));
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOK.Appearance.Font")));
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.ImageOptions.ImageKey = ((string)(resources.GetObject("simpleButtonOK.ImageOptions.ImageKey")));
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlCode
            // 
            this.labelControlCode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCode.Appearance.Font")));
            this.labelControlCode.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // textEditCode
            // 
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditCode.Properties.Appearance.Font")));
            this.textEditCode.Properties.Appearance.Options.UseFont = true;
            this.textEditCode.Properties.MaxLength = 100;
            // 
            // labelControlBezeichnung
            // 
            this.labelControlBezeichnung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlBezeichnung.Appearance.Font")));
            this.labelControlBezeichnung.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // labelControlBemerkung
            // 
            this.labelControlBemerkung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlBemerkung.Appearance.Font")));
            this.labelControlBemerkung.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlBemerkung, "labelControlBemerkung");
            this.labelControlBemerkung.Name = "labelControlBemerkung";
            // 
            // multiLanguageInputControlBezeichnung
            // 
            this.multiLanguageInputControlBezeichnung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("multiLanguageInputControlBezeichnung.Appearance.Font")));
            this.multiLanguageInputControlBezeichnung.Appearance.Options.UseFont = true;
            this.multiLanguageInputControlBezeichnung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            this.multiLanguageInputControlBezeichnung.Readonly = false;
            // 
            // multiLanguageInputControlBemerkung
            // 
            this.multiLanguageInputControlBemerkung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("multiLanguageInputControlBemerkung.Appearance.Font")));
            this.multiLanguageInputControlBemerkung.Appearance.Options.UseFont = true;
            this.multiLanguageInputControlBemerkung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBemerkung, "multiLanguageInputControlBemerkung");
            this.multiLanguageInputControlBemerkung.MultiLanguageItem = null;
            this.multiLanguageInputControlBemerkung.Name = "multiLanguageInputControlBemerkung";
            this.multiLanguageInputControlBemerkung.NotifyEnabled = true;
            this.multiLanguageInputControlBemerkung.Readonly = false;
            // 
            // labelControlLohnAb
            // 
            this.labelControlLohnAb.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLohnAb.Appearance.Font")));
            this.labelControlLohnAb.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlLohnAb, "labelControlLohnAb");
            this.labelControlLohnAb.Name = "labelControlLohnAb";
            // 
            // labelControlLohnBis
            // 
            this.labelControlLohnBis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLohnBis.Appearance.Font")));
            this.labelControlLohnBis.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlLohnBis, "labelControlLohnBis");
            this.labelControlLohnBis.Name = "labelControlLohnBis";
            // 
            // spinEditLohnAb
            // 
            resources.ApplyResources(this.spinEditLohnAb, "spinEditLohnAb");
            this.spinEditLohnAb.Name = "spinEditLohnAb";
            this.spinEditLohnAb.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditLohnAb.Properties.Appearance.Font")));
            this.spinEditLohnAb.Properties.Appearance.Options.UseFont = true;
            this.spinEditLohnAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLohnAb.Properties.Buttons"))))});
            // 
            // spinEditLohnBis
            // 
            resources.ApplyResources(this.spinEditLohnBis, "spinEditLohnBis");
            this.spinEditLohnBis.Name = "spinEditLohnBis";
            this.spinEditLohnBis.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditLohnBis.Properties.Appearance.Font")));
            this.spinEditLohnBis.Properties.Appearance.Options.UseFont = true;
            this.spinEditLohnBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLohnBis.Properties.Buttons"))))});
            // 
            // spinEditAnW
            // 
            resources.ApplyResources(this.spinEditAnW, "spinEditAnW");
            this.spinEditAnW.Name = "spinEditAnW";
            this.spinEditAnW.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditAnW.Properties.Appearance.Font")));
            this.spinEditAnW.Properties.Appearance.Options.UseFont = true;
            this.spinEditAnW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnW.Properties.Buttons"))))});
            // 
            // spinEditAnM
            // 
            resources.ApplyResources(this.spinEditAnM, "spinEditAnM");
            this.spinEditAnM.Name = "spinEditAnM";
            this.spinEditAnM.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditAnM.Properties.Appearance.Font")));
            this.spinEditAnM.Properties.Appearance.Options.UseFont = true;
            this.spinEditAnM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnM.Properties.Buttons"))))});
            // 
            // labelControlAnW
            // 
            this.labelControlAnW.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAnW.Appearance.Font")));
            this.labelControlAnW.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAnW, "labelControlAnW");
            this.labelControlAnW.Name = "labelControlAnW";
            // 
            // labelControlAnM
            // 
            this.labelControlAnM.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAnM.Appearance.Font")));
            this.labelControlAnM.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAnM, "labelControlAnM");
            this.labelControlAnM.Name = "labelControlAnM";
            // 
            // spinEditAgW
            // 
            resources.ApplyResources(this.spinEditAgW, "spinEditAgW");
            this.spinEditAgW.Name = "spinEditAgW";
            this.spinEditAgW.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditAgW.Properties.Appearance.Font")));
            this.spinEditAgW.Properties.Appearance.Options.UseFont = true;
            this.spinEditAgW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgW.Properties.Buttons"))))});
            // 
            // spinEditAgM
            // 
            resources.ApplyResources(this.spinEditAgM, "spinEditAgM");
            this.spinEditAgM.Name = "spinEditAgM";
            this.spinEditAgM.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinEditAgM.Properties.Appearance.Font")));
            this.spinEditAgM.Properties.Appearance.Options.UseFont = true;
            this.spinEditAgM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgM.Properties.Buttons"))))});
            // 
            // labelControlAgW
            // 
            this.labelControlAgW.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAgW.Appearance.Font")));
            this.labelControlAgW.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAgW, "labelControlAgW");
            this.labelControlAgW.Name = "labelControlAgW";
            // 
            // labelControlAgM
            // 
            this.labelControlAgM.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAgM.Appearance.Font")));
            this.labelControlAgM.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAgM, "labelControlAgM");
            this.labelControlAgM.Name = "labelControlAgM";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // DynAhvEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControlTitle);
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
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
    }
}
