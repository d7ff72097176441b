namespace SM2.Forms.Firma
{
    partial class FirmaLohnausweisForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmaLohnausweisForm));
            this.groupControlWegleitung = new DevExpress.XtraEditors.GroupControl();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.radioGroupLohnausweis = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditG = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF = new DevExpress.XtraEditors.CheckEdit();
            this.multiLanguagetextEditWeitGehalt14 = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageBemerkungen = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.cantonSelectorMitBeteiligung = new SM2.UserControls.CantonSelector();
            this.cantonSelectorExpat = new SM2.UserControls.CantonSelector();
            this.cantonSelectorSpesen = new SM2.UserControls.CantonSelector();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditExpatKanton = new DevExpress.XtraEditors.DateEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMABetohneSteEink = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditSpesenKanton = new DevExpress.XtraEditors.DateEdit();
            this.dateEditMitBeteiligung = new DevExpress.XtraEditors.DateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRz52 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOptions = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWegleitung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLohnausweis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMABetohneSteEink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMitBeteiligung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMitBeteiligung.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRz52.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlWegleitung
            // 
            resources.ApplyResources(this.groupControlWegleitung, "groupControlWegleitung");
            this.groupControlWegleitung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlWegleitung.Name = "groupControlWegleitung";
            this.groupControlWegleitung.ShowCaption = false;
            // 
            // hyperlinkLabelControl1
            // 
            resources.ApplyResources(this.hyperlinkLabelControl1, "hyperlinkLabelControl1");
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControl1_HyperlinkClick);
            // 
            // radioGroupLohnausweis
            // 
            resources.ApplyResources(this.radioGroupLohnausweis, "radioGroupLohnausweis");
            this.radioGroupLohnausweis.Name = "radioGroupLohnausweis";
            this.radioGroupLohnausweis.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupLohnausweis.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupLohnausweis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupLohnausweis.Properties.Columns = 1;
            this.radioGroupLohnausweis.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLohnausweis.Properties.Items"), resources.GetString("radioGroupLohnausweis.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLohnausweis.Properties.Items2"), resources.GetString("radioGroupLohnausweis.Properties.Items3"))});
            // 
            // checkEditG
            // 
            resources.ApplyResources(this.checkEditG, "checkEditG");
            this.checkEditG.Name = "checkEditG";
            this.checkEditG.Properties.AutoWidth = true;
            this.checkEditG.Properties.Caption = resources.GetString("checkEditG.Properties.Caption");
            // 
            // checkEditF
            // 
            resources.ApplyResources(this.checkEditF, "checkEditF");
            this.checkEditF.Name = "checkEditF";
            this.checkEditF.Properties.AutoWidth = true;
            this.checkEditF.Properties.Caption = resources.GetString("checkEditF.Properties.Caption");
            // 
            // multiLanguagetextEditWeitGehalt14
            // 
            resources.ApplyResources(this.multiLanguagetextEditWeitGehalt14, "multiLanguagetextEditWeitGehalt14");
            this.multiLanguagetextEditWeitGehalt14.ErrorText = "";
            this.multiLanguagetextEditWeitGehalt14.MultiLanguageItem = null;
            this.multiLanguagetextEditWeitGehalt14.Name = "multiLanguagetextEditWeitGehalt14";
            this.multiLanguagetextEditWeitGehalt14.NotifyEnabled = true;
            this.multiLanguagetextEditWeitGehalt14.Readonly = false;
            // 
            // multiLanguageBemerkungen
            // 
            resources.ApplyResources(this.multiLanguageBemerkungen, "multiLanguageBemerkungen");
            this.multiLanguageBemerkungen.ErrorText = "";
            this.multiLanguageBemerkungen.MultiLanguageItem = null;
            this.multiLanguageBemerkungen.Name = "multiLanguageBemerkungen";
            this.multiLanguageBemerkungen.NotifyEnabled = true;
            this.multiLanguageBemerkungen.Readonly = false;
            // 
            // cantonSelectorMitBeteiligung
            // 
            resources.ApplyResources(this.cantonSelectorMitBeteiligung, "cantonSelectorMitBeteiligung");
            this.cantonSelectorMitBeteiligung.ErrorText = "";
            this.cantonSelectorMitBeteiligung.Name = "cantonSelectorMitBeteiligung";
            this.cantonSelectorMitBeteiligung.NotifyEnabled = true;
            this.cantonSelectorMitBeteiligung.Selected = null;
            this.cantonSelectorMitBeteiligung.Value = null;
            // 
            // cantonSelectorExpat
            // 
            resources.ApplyResources(this.cantonSelectorExpat, "cantonSelectorExpat");
            this.cantonSelectorExpat.ErrorText = "";
            this.cantonSelectorExpat.Name = "cantonSelectorExpat";
            this.cantonSelectorExpat.NotifyEnabled = true;
            this.cantonSelectorExpat.Selected = null;
            this.cantonSelectorExpat.Value = null;
            // 
            // cantonSelectorSpesen
            // 
            resources.ApplyResources(this.cantonSelectorSpesen, "cantonSelectorSpesen");
            this.cantonSelectorSpesen.ErrorText = "";
            this.cantonSelectorSpesen.Name = "cantonSelectorSpesen";
            this.cantonSelectorSpesen.NotifyEnabled = true;
            this.cantonSelectorSpesen.Selected = null;
            this.cantonSelectorSpesen.Value = null;
            // 
            // labelControl26
            // 
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // dateEditExpatKanton
            // 
            resources.ApplyResources(this.dateEditExpatKanton, "dateEditExpatKanton");
            this.dateEditExpatKanton.Name = "dateEditExpatKanton";
            this.dateEditExpatKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExpatKanton.Properties.Buttons"))))});
            this.dateEditExpatKanton.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditExpatKanton.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditExpatKanton.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditExpatKanton.Properties.NullValuePrompt = resources.GetString("dateEditExpatKanton.Properties.NullValuePrompt");
            // 
            // labelControl48
            // 
            resources.ApplyResources(this.labelControl48, "labelControl48");
            this.labelControl48.Name = "labelControl48";
            // 
            // comboBoxEditMABetohneSteEink
            // 
            resources.ApplyResources(this.comboBoxEditMABetohneSteEink, "comboBoxEditMABetohneSteEink");
            this.comboBoxEditMABetohneSteEink.Name = "comboBoxEditMABetohneSteEink";
            this.comboBoxEditMABetohneSteEink.Properties.AllowMultiSelect = true;
            this.comboBoxEditMABetohneSteEink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMABetohneSteEink.Properties.Buttons"))))});
            this.comboBoxEditMABetohneSteEink.Properties.DisplayMember = "Text";
            this.comboBoxEditMABetohneSteEink.Properties.DropDownRows = 5;
            this.comboBoxEditMABetohneSteEink.Properties.MaskSettings.Set("mask", null);
            this.comboBoxEditMABetohneSteEink.Properties.NullValuePrompt = resources.GetString("comboBoxEditMABetohneSteEink.Properties.NullValuePrompt");
            this.comboBoxEditMABetohneSteEink.Properties.ValueMember = "MitBeteiligungOhneStEinkommen";
            // 
            // labelControl28
            // 
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // dateEditSpesenKanton
            // 
            resources.ApplyResources(this.dateEditSpesenKanton, "dateEditSpesenKanton");
            this.dateEditSpesenKanton.Name = "dateEditSpesenKanton";
            this.dateEditSpesenKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditSpesenKanton.Properties.Buttons"))))});
            this.dateEditSpesenKanton.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditSpesenKanton.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditSpesenKanton.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditSpesenKanton.Properties.NullValuePrompt = resources.GetString("dateEditSpesenKanton.Properties.NullValuePrompt");
            // 
            // dateEditMitBeteiligung
            // 
            resources.ApplyResources(this.dateEditMitBeteiligung, "dateEditMitBeteiligung");
            this.dateEditMitBeteiligung.Name = "dateEditMitBeteiligung";
            this.dateEditMitBeteiligung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditMitBeteiligung.Properties.Buttons"))))});
            this.dateEditMitBeteiligung.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMitBeteiligung.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditMitBeteiligung.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditMitBeteiligung.Properties.NullValuePrompt = resources.GetString("dateEditMitBeteiligung.Properties.NullValuePrompt");
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl29
            // 
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // checkEditRz52
            // 
            resources.ApplyResources(this.checkEditRz52, "checkEditRz52");
            this.checkEditRz52.Name = "checkEditRz52";
            this.checkEditRz52.Properties.AutoWidth = true;
            this.checkEditRz52.Properties.Caption = resources.GetString("checkEditRz52.Properties.Caption");
            this.checkEditRz52.CheckedChanged += new System.EventHandler(this.checkEditRz52_CheckedChanged);
            // 
            // labelControlTyp
            // 
            resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
            this.labelControlTyp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTyp.Appearance.Font")));
            this.labelControlTyp.Appearance.Options.UseFont = true;
            this.labelControlTyp.Name = "labelControlTyp";
            // 
            // labelControlOptions
            // 
            resources.ApplyResources(this.labelControlOptions, "labelControlOptions");
            this.labelControlOptions.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOptions.Appearance.Font")));
            this.labelControlOptions.Appearance.Options.UseFont = true;
            this.labelControlOptions.Name = "labelControlOptions";
            // 
            // FirmaLohnausweisForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.multiLanguagetextEditWeitGehalt14);
            this.Controls.Add(this.labelControlOptions);
            this.Controls.Add(this.multiLanguageBemerkungen);
            this.Controls.Add(this.radioGroupLohnausweis);
            this.Controls.Add(this.cantonSelectorMitBeteiligung);
            this.Controls.Add(this.checkEditG);
            this.Controls.Add(this.cantonSelectorExpat);
            this.Controls.Add(this.labelControlTyp);
            this.Controls.Add(this.cantonSelectorSpesen);
            this.Controls.Add(this.checkEditF);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.hyperlinkLabelControl1);
            this.Controls.Add(this.dateEditExpatKanton);
            this.Controls.Add(this.labelControl48);
            this.Controls.Add(this.groupControlWegleitung);
            this.Controls.Add(this.comboBoxEditMABetohneSteEink);
            this.Controls.Add(this.checkEditRz52);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.dateEditSpesenKanton);
            this.Controls.Add(this.dateEditMitBeteiligung);
            this.Name = "FirmaLohnausweisForm";
            this.Load += new System.EventHandler(this.FirmaLohnausweisForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWegleitung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLohnausweis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpatKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMABetohneSteEink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditSpesenKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMitBeteiligung.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMitBeteiligung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRz52.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControlWegleitung;
        private DevExpress.XtraEditors.RadioGroup radioGroupLohnausweis;
        private DevExpress.XtraEditors.CheckEdit checkEditG;
        private DevExpress.XtraEditors.CheckEdit checkEditF;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguagetextEditWeitGehalt14;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageBemerkungen;
        private SM2.UserControls.CantonSelector cantonSelectorMitBeteiligung;
        private SM2.UserControls.CantonSelector cantonSelectorExpat;
        private SM2.UserControls.CantonSelector cantonSelectorSpesen;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.DateEdit dateEditExpatKanton;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.CheckedComboBoxEdit comboBoxEditMABetohneSteEink;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.DateEdit dateEditSpesenKanton;
        private DevExpress.XtraEditors.DateEdit dateEditMitBeteiligung;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit checkEditRz52;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTyp;
        private DevExpress.XtraEditors.LabelControl labelControlOptions;
    }
}
