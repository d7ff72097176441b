namespace SM2.Forms.Reports
{
    partial class NewReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewReportForm));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOriginal = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditArt = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlBemerkung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlCategory = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSubCategory = new DevExpress.XtraEditors.LabelControl();
            this.reportCategorySelector1 = new SM2.UserControls.ReportCategorySelector();
            this.reportSubCategorySelector1 = new SM2.UserControls.ReportSubCategorySelector();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // checkEditOriginal
            // 
            resources.ApplyResources(this.checkEditOriginal, "checkEditOriginal");
            this.checkEditOriginal.Name = "checkEditOriginal";
            this.checkEditOriginal.Properties.Caption = resources.GetString("checkEditOriginal.Properties.Caption");
            this.checkEditOriginal.Properties.ReadOnly = true;
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(this.simpleButtonAbbrechen, "simpleButtonAbbrechen");
            this.simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            this.simpleButtonAbbrechen.Click += new System.EventHandler(this.simpleButtonUndo_Click);
            // 
            // comboBoxEditArt
            // 
            resources.ApplyResources(this.comboBoxEditArt, "comboBoxEditArt");
            this.comboBoxEditArt.Name = "comboBoxEditArt";
            this.comboBoxEditArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditArt.Properties.Buttons"))))});
            this.comboBoxEditArt.Properties.ReadOnly = true;
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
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
            resources.ApplyResources(this.multiLanguageInputControlBemerkung, "multiLanguageInputControlBemerkung");
            this.multiLanguageInputControlBemerkung.ErrorText = "";
            this.multiLanguageInputControlBemerkung.MultiLanguageItem = null;
            this.multiLanguageInputControlBemerkung.Name = "multiLanguageInputControlBemerkung";
            this.multiLanguageInputControlBemerkung.NotifyEnabled = true;
            this.multiLanguageInputControlBemerkung.Readonly = false;
            // 
            // labelControlCategory
            // 
            resources.ApplyResources(this.labelControlCategory, "labelControlCategory");
            this.labelControlCategory.Name = "labelControlCategory";
            // 
            // labelControlSubCategory
            // 
            resources.ApplyResources(this.labelControlSubCategory, "labelControlSubCategory");
            this.labelControlSubCategory.Name = "labelControlSubCategory";
            // 
            // reportCategorySelector1
            // 
            resources.ApplyResources(this.reportCategorySelector1, "reportCategorySelector1");
            this.reportCategorySelector1.Name = "reportCategorySelector1";
            this.reportCategorySelector1.NotifyEnabled = true;
            this.reportCategorySelector1.Selected = null;
            // 
            // reportSubCategorySelector1
            // 
            resources.ApplyResources(this.reportSubCategorySelector1, "reportSubCategorySelector1");
            this.reportSubCategorySelector1.Name = "reportSubCategorySelector1";
            this.reportSubCategorySelector1.NotifyEnabled = true;
            this.reportSubCategorySelector1.Selected = null;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControl1.IndentBetweenImageAndText = 10;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // NewReportForm
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.reportSubCategorySelector1);
            this.Controls.Add(this.reportCategorySelector1);
            this.Controls.Add(this.labelControlSubCategory);
            this.Controls.Add(this.labelControlCategory);
            this.Controls.Add(this.multiLanguageInputControlBemerkung);
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonAbbrechen);
            this.Controls.Add(this.checkEditOriginal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEditArt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("NewReportForm.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "NewReportForm";
            this.Load += new System.EventHandler(this.XtraFormReportBasisDaten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEditOriginal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbbrechen;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditArt;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControlCategory;
        private DevExpress.XtraEditors.LabelControl labelControlSubCategory;
        private SM2.UserControls.ReportCategorySelector reportCategorySelector1;
        private SM2.UserControls.ReportSubCategorySelector reportSubCategorySelector1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
