namespace SM2.Wizards
{
    partial class XtraFormWizardStelle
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormWizardStelle));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageVorgabeStelle = new DevExpress.XtraWizard.WizardPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControlQuestion = new DevExpress.XtraEditors.LabelControl();
            this.groupControlStelle = new DevExpress.XtraEditors.GroupControl();
            this.linkLabelAlleselektieren = new System.Windows.Forms.LinkLabel();
            this.checkEditLohnausweis = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStelleInfo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRWVerteilung = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStatistik = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStelleResFelder = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSalär = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStelleLohncodes = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupDatensatzwahl = new DevExpress.XtraEditors.RadioGroup();
            this.xtraUserControlPersonal1 = new SM2.UserControls.XtraUserControlPersonal();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageGrundDaten = new DevExpress.XtraWizard.WizardPage();
            this.groupControlStellenplan = new DevExpress.XtraEditors.GroupControl();
            this.xtraUserControlLohncodeLohnstatus = new SM2.UserControls.XtraUserControlLohncode();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAnzLektionen = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBoxControlBUR = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.spinEditStunden = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlStelle1 = new SM2.UserControls.XtraUserControlStelle();
            this.spinEditStellenPensum = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditEintritt = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStelle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEintritt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPageVorgabeStelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStelle)).BeginInit();
            this.groupControlStelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnausweis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRWVerteilung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatistik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleResFelder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSalär.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleLohncodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).BeginInit();
            this.wizardPageGrundDaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStellenplan)).BeginInit();
            this.groupControlStellenplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzLektionen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlBUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStunden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageVorgabeStelle);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageGrundDaten);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageVorgabeStelle,
            this.wizardPageGrundDaten,
            this.completionWizardPage1});
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // wizardPageVorgabeStelle
            // 
            this.wizardPageVorgabeStelle.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.wizardPageVorgabeStelle, "wizardPageVorgabeStelle");
            this.wizardPageVorgabeStelle.Name = "wizardPageVorgabeStelle";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControlQuestion);
            this.groupControl1.Controls.Add(this.groupControlStelle);
            this.groupControl1.Controls.Add(this.radioGroupDatensatzwahl);
            this.groupControl1.Controls.Add(this.xtraUserControlPersonal1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            // 
            // labelControlQuestion
            // 
            resources.ApplyResources(this.labelControlQuestion, "labelControlQuestion");
            this.labelControlQuestion.Name = "labelControlQuestion";
            // 
            // groupControlStelle
            // 
            this.groupControlStelle.Controls.Add(this.linkLabelAlleselektieren);
            this.groupControlStelle.Controls.Add(this.checkEditLohnausweis);
            this.groupControlStelle.Controls.Add(this.checkEditStelleInfo);
            this.groupControlStelle.Controls.Add(this.checkEditRWVerteilung);
            this.groupControlStelle.Controls.Add(this.checkEditStatistik);
            this.groupControlStelle.Controls.Add(this.checkEditStelleResFelder);
            this.groupControlStelle.Controls.Add(this.checkEditSalär);
            this.groupControlStelle.Controls.Add(this.checkEditStelleLohncodes);
            this.groupControlStelle.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            resources.ApplyResources(this.groupControlStelle, "groupControlStelle");
            this.groupControlStelle.Name = "groupControlStelle";
            // 
            // linkLabelAlleselektieren
            // 
            resources.ApplyResources(this.linkLabelAlleselektieren, "linkLabelAlleselektieren");
            this.linkLabelAlleselektieren.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelAlleselektieren.Name = "linkLabelAlleselektieren";
            this.linkLabelAlleselektieren.TabStop = true;
            this.linkLabelAlleselektieren.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAlleselektieren_LinkClicked);
            // 
            // checkEditLohnausweis
            // 
            resources.ApplyResources(this.checkEditLohnausweis, "checkEditLohnausweis");
            this.checkEditLohnausweis.Name = "checkEditLohnausweis";
            this.checkEditLohnausweis.Properties.AutoWidth = true;
            this.checkEditLohnausweis.Properties.Caption = resources.GetString("checkEditLohnausweis.Properties.Caption");
            // 
            // checkEditStelleInfo
            // 
            resources.ApplyResources(this.checkEditStelleInfo, "checkEditStelleInfo");
            this.checkEditStelleInfo.Name = "checkEditStelleInfo";
            this.checkEditStelleInfo.Properties.AutoWidth = true;
            this.checkEditStelleInfo.Properties.Caption = resources.GetString("checkEditStelleInfo.Properties.Caption");
            // 
            // checkEditRWVerteilung
            // 
            resources.ApplyResources(this.checkEditRWVerteilung, "checkEditRWVerteilung");
            this.checkEditRWVerteilung.Name = "checkEditRWVerteilung";
            this.checkEditRWVerteilung.Properties.AutoWidth = true;
            this.checkEditRWVerteilung.Properties.Caption = resources.GetString("checkEditRWVerteilung.Properties.Caption");
            // 
            // checkEditStatistik
            // 
            resources.ApplyResources(this.checkEditStatistik, "checkEditStatistik");
            this.checkEditStatistik.Name = "checkEditStatistik";
            this.checkEditStatistik.Properties.AutoWidth = true;
            this.checkEditStatistik.Properties.Caption = resources.GetString("checkEditStatistik.Properties.Caption");
            // 
            // checkEditStelleResFelder
            // 
            resources.ApplyResources(this.checkEditStelleResFelder, "checkEditStelleResFelder");
            this.checkEditStelleResFelder.Name = "checkEditStelleResFelder";
            this.checkEditStelleResFelder.Properties.AutoWidth = true;
            this.checkEditStelleResFelder.Properties.Caption = resources.GetString("checkEditStelleResFelder.Properties.Caption");
            // 
            // checkEditSalär
            // 
            resources.ApplyResources(this.checkEditSalär, "checkEditSalär");
            this.checkEditSalär.Name = "checkEditSalär";
            this.checkEditSalär.Properties.AutoWidth = true;
            this.checkEditSalär.Properties.Caption = resources.GetString("checkEditSalär.Properties.Caption");
            // 
            // checkEditStelleLohncodes
            // 
            resources.ApplyResources(this.checkEditStelleLohncodes, "checkEditStelleLohncodes");
            this.checkEditStelleLohncodes.Name = "checkEditStelleLohncodes";
            this.checkEditStelleLohncodes.Properties.AutoWidth = true;
            this.checkEditStelleLohncodes.Properties.Caption = resources.GetString("checkEditStelleLohncodes.Properties.Caption");
            // 
            // radioGroupDatensatzwahl
            // 
            resources.ApplyResources(this.radioGroupDatensatzwahl, "radioGroupDatensatzwahl");
            this.radioGroupDatensatzwahl.Name = "radioGroupDatensatzwahl";
            this.radioGroupDatensatzwahl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupDatensatzwahl.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupDatensatzwahl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupDatensatzwahl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDatensatzwahl.Properties.Items"), resources.GetString("radioGroupDatensatzwahl.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDatensatzwahl.Properties.Items2"), resources.GetString("radioGroupDatensatzwahl.Properties.Items3"))});
            this.radioGroupDatensatzwahl.SelectedIndexChanged += new System.EventHandler(this.radioGroupDatensatzwahl_SelectedIndexChanged);
            // 
            // xtraUserControlPersonal1
            // 
            resources.ApplyResources(this.xtraUserControlPersonal1, "xtraUserControlPersonal1");
            this.xtraUserControlPersonal1.MAName = "";
            this.xtraUserControlPersonal1.Name = "xtraUserControlPersonal1";
            this.xtraUserControlPersonal1.NotifyEnabled = true;
            this.xtraUserControlPersonal1.Persnr = "";
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // wizardPageGrundDaten
            // 
            this.wizardPageGrundDaten.Controls.Add(this.groupControlStellenplan);
            resources.ApplyResources(this.wizardPageGrundDaten, "wizardPageGrundDaten");
            this.wizardPageGrundDaten.Name = "wizardPageGrundDaten";
            // 
            // groupControlStellenplan
            // 
            this.groupControlStellenplan.Controls.Add(this.xtraUserControlLohncodeLohnstatus);
            this.groupControlStellenplan.Controls.Add(this.labelControlLohnstatus);
            this.groupControlStellenplan.Controls.Add(this.spinEditAnzLektionen);
            this.groupControlStellenplan.Controls.Add(this.labelControl46);
            this.groupControlStellenplan.Controls.Add(this.checkedListBoxControlBUR);
            this.groupControlStellenplan.Controls.Add(this.spinEditStunden);
            this.groupControlStellenplan.Controls.Add(this.labelControl47);
            this.groupControlStellenplan.Controls.Add(this.xtraUserControlStelle1);
            this.groupControlStellenplan.Controls.Add(this.spinEditStellenPensum);
            this.groupControlStellenplan.Controls.Add(this.dateEditEintritt);
            this.groupControlStellenplan.Controls.Add(this.labelControl8);
            this.groupControlStellenplan.Controls.Add(this.labelControlStelle);
            this.groupControlStellenplan.Controls.Add(this.labelControlEintritt);
            this.groupControlStellenplan.Controls.Add(this.labelControl41);
            resources.ApplyResources(this.groupControlStellenplan, "groupControlStellenplan");
            this.groupControlStellenplan.Name = "groupControlStellenplan";
            this.groupControlStellenplan.ShowCaption = false;
            // 
            // xtraUserControlLohncodeLohnstatus
            // 
            this.xtraUserControlLohncodeLohnstatus.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeLohnstatus, "xtraUserControlLohncodeLohnstatus");
            this.xtraUserControlLohncodeLohnstatus.Lohncode = ((Commons.LohncodePerson)(7001));
            this.xtraUserControlLohncodeLohnstatus.Name = "xtraUserControlLohncodeLohnstatus";
            this.xtraUserControlLohncodeLohnstatus.NotifyEnabled = true;
            // 
            // labelControlLohnstatus
            // 
            resources.ApplyResources(this.labelControlLohnstatus, "labelControlLohnstatus");
            this.labelControlLohnstatus.Name = "labelControlLohnstatus";
            // 
            // spinEditAnzLektionen
            // 
            resources.ApplyResources(this.spinEditAnzLektionen, "spinEditAnzLektionen");
            this.spinEditAnzLektionen.Name = "spinEditAnzLektionen";
            this.spinEditAnzLektionen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAnzLektionen.Properties.Mask.EditMask = resources.GetString("spinEditAnzLektionen.Properties.Mask.EditMask");
            this.spinEditAnzLektionen.EditValueChanged += new System.EventHandler(this.spinEditAnzLektionen_EditValueChanged);
            // 
            // labelControl46
            // 
            resources.ApplyResources(this.labelControl46, "labelControl46");
            this.labelControl46.Name = "labelControl46";
            // 
            // checkedListBoxControlBUR
            // 
            this.checkedListBoxControlBUR.CheckOnClick = true;
            this.checkedListBoxControlBUR.DisplayMember = "Nr";
            resources.ApplyResources(this.checkedListBoxControlBUR, "checkedListBoxControlBUR");
            this.checkedListBoxControlBUR.Name = "checkedListBoxControlBUR";
            this.checkedListBoxControlBUR.ValueMember = "BUR_ID";
            this.checkedListBoxControlBUR.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControlBUR_ItemCheck);
            this.checkedListBoxControlBUR.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.checkedListBoxControlBUR_DrawItem);
            // 
            // spinEditStunden
            // 
            resources.ApplyResources(this.spinEditStunden, "spinEditStunden");
            this.spinEditStunden.Name = "spinEditStunden";
            this.spinEditStunden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStunden.Properties.Mask.EditMask = resources.GetString("spinEditStunden.Properties.Mask.EditMask");
            this.spinEditStunden.EditValueChanged += new System.EventHandler(this.spinEditStunden_EditValueChanged);
            // 
            // labelControl47
            // 
            resources.ApplyResources(this.labelControl47, "labelControl47");
            this.labelControl47.Name = "labelControl47";
            // 
            // xtraUserControlStelle1
            // 
            resources.ApplyResources(this.xtraUserControlStelle1, "xtraUserControlStelle1");
            this.xtraUserControlStelle1.Name = "xtraUserControlStelle1";
            this.xtraUserControlStelle1.NotifyEnabled = true;
            this.xtraUserControlStelle1.Value = null;
            // 
            // spinEditStellenPensum
            // 
            resources.ApplyResources(this.spinEditStellenPensum, "spinEditStellenPensum");
            this.spinEditStellenPensum.Name = "spinEditStellenPensum";
            this.spinEditStellenPensum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStellenPensum.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditStellenPensum.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditStellenPensum.EditValueChanged += new System.EventHandler(this.spinEditStellenPensum_EditValueChanged);
            // 
            // dateEditEintritt
            // 
            resources.ApplyResources(this.dateEditEintritt, "dateEditEintritt");
            this.dateEditEintritt.Name = "dateEditEintritt";
            this.dateEditEintritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEintritt.Properties.Buttons"))))});
            this.dateEditEintritt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControlStelle
            // 
            resources.ApplyResources(this.labelControlStelle, "labelControlStelle");
            this.labelControlStelle.Name = "labelControlStelle";
            // 
            // labelControlEintritt
            // 
            resources.ApplyResources(this.labelControlEintritt, "labelControlEintritt");
            this.labelControlEintritt.Name = "labelControlEintritt";
            // 
            // labelControl41
            // 
            resources.ApplyResources(this.labelControl41, "labelControl41");
            this.labelControl41.Name = "labelControl41";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "XtraFormWizardStelle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormWizardStelle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPageVorgabeStelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStelle)).EndInit();
            this.groupControlStelle.ResumeLayout(false);
            this.groupControlStelle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnausweis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRWVerteilung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStatistik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleResFelder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSalär.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleLohncodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).EndInit();
            this.wizardPageGrundDaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStellenplan)).EndInit();
            this.groupControlStellenplan.ResumeLayout(false);
            this.groupControlStellenplan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzLektionen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlBUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStunden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageVorgabeStelle;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UserControls.XtraUserControlPersonal xtraUserControlPersonal1;
        private DevExpress.XtraWizard.WizardPage wizardPageGrundDaten;
        private DevExpress.XtraEditors.GroupControl groupControlStellenplan;
        private UserControls.XtraUserControlStelle xtraUserControlStelle1;
        private DevExpress.XtraEditors.LabelControl labelControlStelle;
        private DevExpress.XtraEditors.SpinEdit spinEditStellenPensum;
        private DevExpress.XtraEditors.DateEdit dateEditEintritt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControlEintritt;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SpinEdit spinEditAnzLektionen;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.SpinEdit spinEditStunden;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.RadioGroup radioGroupDatensatzwahl;
        private DevExpress.XtraEditors.GroupControl groupControlStelle;
        private DevExpress.XtraEditors.CheckEdit checkEditLohnausweis;
        private DevExpress.XtraEditors.CheckEdit checkEditStelleInfo;
        private DevExpress.XtraEditors.CheckEdit checkEditRWVerteilung;
        private DevExpress.XtraEditors.CheckEdit checkEditStatistik;
        private DevExpress.XtraEditors.CheckEdit checkEditStelleResFelder;
        private DevExpress.XtraEditors.CheckEdit checkEditSalär;
        private DevExpress.XtraEditors.CheckEdit checkEditStelleLohncodes;
        private DevExpress.XtraEditors.LabelControl labelControlQuestion;
        private System.Windows.Forms.LinkLabel linkLabelAlleselektieren;
        private UserControls.XtraUserControlLohncode xtraUserControlLohncodeLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlBUR;
    }
}
