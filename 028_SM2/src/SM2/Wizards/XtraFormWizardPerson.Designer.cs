namespace SM2.Wizards
{
	partial class XtraFormWizardPerson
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormWizardPerson));
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.wizardPageWahlVorgabePerson = new DevExpress.XtraWizard.WizardPage();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.groupControlStelle = new DevExpress.XtraEditors.GroupControl();
			this.linkLabelStelleAlleAuswählen = new System.Windows.Forms.LinkLabel();
			this.checkEditLohnausweis = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStelleInfo = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditRWVerteilung = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStatistik = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStelleResFelder = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSalär = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStelleLohncodes = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlQuestion = new DevExpress.XtraEditors.LabelControl();
			this.groupControlPerson = new DevExpress.XtraEditors.GroupControl();
			this.linkLabelPersonAlleselektieren = new System.Windows.Forms.LinkLabel();
			this.checkEditPersonalien = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditAuszahlung = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditNotizen = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditQst = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditFamilie = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditResFelder = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditLohncodes = new DevExpress.XtraEditors.CheckEdit();
			this.radioGroupDatensatzwahl = new DevExpress.XtraEditors.RadioGroup();
			this.xtraUserControlPersonal1 = new SM2.UserControls.XtraUserControlPersonal();
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.wizardPagePersonalien = new DevExpress.XtraWizard.WizardPage();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.xtraUserControlTitel1 = new SM2.UserControls.XtraUserControlTitel();
			this.languageSelectorKorrespondenz = new CommonsUI.UserControls.LanguageSelector();
			this.labelControlKorrSprache = new DevExpress.XtraEditors.LabelControl();
			this.xtraUserControlKonfession1 = new SM2.UserControls.KonfessionControl();
			this.xtraUserControlNationalitaet1 = new SM2.UserControls.XtraUserControlNationalitaet();
			this.xtraUserControlAnreden1 = new SM2.UserControls.AnredeControl();
			this.dateEditZivilStandGueltigAb = new DevExpress.XtraEditors.DateEdit();
			this.labelControlZivstandAb = new DevExpress.XtraEditors.LabelControl();
			this.xtraUserControlZivilstand1 = new SM2.UserControls.ZivilstandSelector();
			this.labelControlNationalität = new DevExpress.XtraEditors.LabelControl();
			this.labelControlKonfession = new DevExpress.XtraEditors.LabelControl();
			this.labelControlZivilstand = new DevExpress.XtraEditors.LabelControl();
			this.xtraUserControlAdressen1 = new SM2.UserControls.XtraUserControlAdressen();
			this.dateEditGebDat = new DevExpress.XtraEditors.DateEdit();
			this.textEditVorname = new DevExpress.XtraEditors.TextEdit();
			this.textEditName = new DevExpress.XtraEditors.TextEdit();
			this.labelControlVorname = new DevExpress.XtraEditors.LabelControl();
			this.textEditSozVersNr = new DevExpress.XtraEditors.TextEdit();
			this.labelControlAHVNr = new DevExpress.XtraEditors.LabelControl();
			this.textEditKuerzel = new DevExpress.XtraEditors.TextEdit();
			this.textEditPNR = new DevExpress.XtraEditors.TextEdit();
			this.labelControlGeburtsdatum = new DevExpress.XtraEditors.LabelControl();
			this.labelControlName = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTitel = new DevExpress.XtraEditors.LabelControl();
			this.labelControlKürzel = new DevExpress.XtraEditors.LabelControl();
			this.labelControlAnrede = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPerNr = new DevExpress.XtraEditors.LabelControl();
			this.wizardPageStelle = new DevExpress.XtraWizard.WizardPage();
			this.groupControlStelleCheck = new DevExpress.XtraEditors.GroupControl();
			this.checkedListBoxControlBUR = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
			this.xtraUserControlSalaer39 = new SM2.UserControls.XtraUserControlSalaerVertical();
			this.xtraUserControlLohncodeLohnstatus = new SM2.UserControls.XtraUserControlLohncode();
			this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
			this.dateEditAustritt = new DevExpress.XtraEditors.DateEdit();
			this.labelControlAustritt = new DevExpress.XtraEditors.LabelControl();
			this.labelControlEintritt = new DevExpress.XtraEditors.LabelControl();
			this.spinEditStellenPensum = new DevExpress.XtraEditors.SpinEdit();
			this.dateEditEintritt = new DevExpress.XtraEditors.DateEdit();
			this.labelControlStellenpensum = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.wizardPageWahlVorgabePerson.SuspendLayout();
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
			((System.ComponentModel.ISupportInitialize)(this.groupControlPerson)).BeginInit();
			this.groupControlPerson.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPersonalien.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAuszahlung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditNotizen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditQst.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFamilie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditResFelder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLohncodes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).BeginInit();
			this.wizardPagePersonalien.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).BeginInit();
			this.wizardPageStelle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlStelleCheck)).BeginInit();
			this.groupControlStelleCheck.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlBUR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			resources.ApplyResources(this.wizardControl1, "wizardControl1");
			this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPageWahlVorgabePerson);
			this.wizardControl1.Controls.Add(this.completionWizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPagePersonalien);
			this.wizardControl1.Controls.Add(this.wizardPageStelle);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
			this.welcomeWizardPage1,
			this.wizardPageWahlVorgabePerson,
			this.wizardPagePersonalien,
			this.wizardPageStelle,
			this.completionWizardPage1});
			this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
			this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
			// 
			// welcomeWizardPage1
			// 
			resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			// 
			// wizardPageWahlVorgabePerson
			// 
			this.wizardPageWahlVorgabePerson.Controls.Add(this.groupControl1);
			resources.ApplyResources(this.wizardPageWahlVorgabePerson, "wizardPageWahlVorgabePerson");
			this.wizardPageWahlVorgabePerson.Name = "wizardPageWahlVorgabePerson";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.groupControlStelle);
			this.groupControl1.Controls.Add(this.labelControlQuestion);
			this.groupControl1.Controls.Add(this.groupControlPerson);
			this.groupControl1.Controls.Add(this.radioGroupDatensatzwahl);
			this.groupControl1.Controls.Add(this.xtraUserControlPersonal1);
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.ShowCaption = false;
			// 
			// groupControlStelle
			// 
			this.groupControlStelle.Controls.Add(this.linkLabelStelleAlleAuswählen);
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
			// linkLabelStelleAlleAuswählen
			// 
			resources.ApplyResources(this.linkLabelStelleAlleAuswählen, "linkLabelStelleAlleAuswählen");
			this.linkLabelStelleAlleAuswählen.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelStelleAlleAuswählen.Name = "linkLabelStelleAlleAuswählen";
			this.linkLabelStelleAlleAuswählen.TabStop = true;
			this.linkLabelStelleAlleAuswählen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStelleAlleAuswählen_LinkClicked);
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
			// labelControlQuestion
			// 
			resources.ApplyResources(this.labelControlQuestion, "labelControlQuestion");
			this.labelControlQuestion.Name = "labelControlQuestion";
			// 
			// groupControlPerson
			// 
			this.groupControlPerson.Controls.Add(this.linkLabelPersonAlleselektieren);
			this.groupControlPerson.Controls.Add(this.checkEditPersonalien);
			this.groupControlPerson.Controls.Add(this.checkEditAuszahlung);
			this.groupControlPerson.Controls.Add(this.checkEditNotizen);
			this.groupControlPerson.Controls.Add(this.checkEditQst);
			this.groupControlPerson.Controls.Add(this.checkEditFamilie);
			this.groupControlPerson.Controls.Add(this.checkEditResFelder);
			this.groupControlPerson.Controls.Add(this.checkEditLohncodes);
			this.groupControlPerson.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			resources.ApplyResources(this.groupControlPerson, "groupControlPerson");
			this.groupControlPerson.Name = "groupControlPerson";
			// 
			// linkLabelPersonAlleselektieren
			// 
			resources.ApplyResources(this.linkLabelPersonAlleselektieren, "linkLabelPersonAlleselektieren");
			this.linkLabelPersonAlleselektieren.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelPersonAlleselektieren.Name = "linkLabelPersonAlleselektieren";
			this.linkLabelPersonAlleselektieren.TabStop = true;
			this.linkLabelPersonAlleselektieren.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPersonAlleselektieren_LinkClicked);
			// 
			// checkEditPersonalien
			// 
			resources.ApplyResources(this.checkEditPersonalien, "checkEditPersonalien");
			this.checkEditPersonalien.Name = "checkEditPersonalien";
			this.checkEditPersonalien.Properties.AutoWidth = true;
			this.checkEditPersonalien.Properties.Caption = resources.GetString("checkEditPersonalien.Properties.Caption");
			// 
			// checkEditAuszahlung
			// 
			resources.ApplyResources(this.checkEditAuszahlung, "checkEditAuszahlung");
			this.checkEditAuszahlung.Name = "checkEditAuszahlung";
			this.checkEditAuszahlung.Properties.AutoWidth = true;
			this.checkEditAuszahlung.Properties.Caption = resources.GetString("checkEditAuszahlung.Properties.Caption");
			// 
			// checkEditNotizen
			// 
			resources.ApplyResources(this.checkEditNotizen, "checkEditNotizen");
			this.checkEditNotizen.Name = "checkEditNotizen";
			this.checkEditNotizen.Properties.AutoWidth = true;
			this.checkEditNotizen.Properties.Caption = resources.GetString("checkEditNotizen.Properties.Caption");
			// 
			// checkEditQst
			// 
			resources.ApplyResources(this.checkEditQst, "checkEditQst");
			this.checkEditQst.Name = "checkEditQst";
			this.checkEditQst.Properties.AutoWidth = true;
			this.checkEditQst.Properties.Caption = resources.GetString("checkEditQst.Properties.Caption");
			// 
			// checkEditFamilie
			// 
			resources.ApplyResources(this.checkEditFamilie, "checkEditFamilie");
			this.checkEditFamilie.Name = "checkEditFamilie";
			this.checkEditFamilie.Properties.AutoWidth = true;
			this.checkEditFamilie.Properties.Caption = resources.GetString("checkEditFamilie.Properties.Caption");
			// 
			// checkEditResFelder
			// 
			resources.ApplyResources(this.checkEditResFelder, "checkEditResFelder");
			this.checkEditResFelder.Name = "checkEditResFelder";
			this.checkEditResFelder.Properties.AutoWidth = true;
			this.checkEditResFelder.Properties.Caption = resources.GetString("checkEditResFelder.Properties.Caption");
			// 
			// checkEditLohncodes
			// 
			resources.ApplyResources(this.checkEditLohncodes, "checkEditLohncodes");
			this.checkEditLohncodes.Name = "checkEditLohncodes";
			this.checkEditLohncodes.Properties.AutoWidth = true;
			this.checkEditLohncodes.Properties.Caption = resources.GetString("checkEditLohncodes.Properties.Caption");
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
			// wizardPagePersonalien
			// 
			this.wizardPagePersonalien.Controls.Add(this.groupControl2);
			resources.ApplyResources(this.wizardPagePersonalien, "wizardPagePersonalien");
			this.wizardPagePersonalien.Name = "wizardPagePersonalien";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.xtraUserControlTitel1);
			this.groupControl2.Controls.Add(this.languageSelectorKorrespondenz);
			this.groupControl2.Controls.Add(this.labelControlKorrSprache);
			this.groupControl2.Controls.Add(this.xtraUserControlKonfession1);
			this.groupControl2.Controls.Add(this.xtraUserControlNationalitaet1);
			this.groupControl2.Controls.Add(this.xtraUserControlAnreden1);
			this.groupControl2.Controls.Add(this.dateEditZivilStandGueltigAb);
			this.groupControl2.Controls.Add(this.labelControlZivstandAb);
			this.groupControl2.Controls.Add(this.xtraUserControlZivilstand1);
			this.groupControl2.Controls.Add(this.labelControlNationalität);
			this.groupControl2.Controls.Add(this.labelControlKonfession);
			this.groupControl2.Controls.Add(this.labelControlZivilstand);
			this.groupControl2.Controls.Add(this.xtraUserControlAdressen1);
			this.groupControl2.Controls.Add(this.dateEditGebDat);
			this.groupControl2.Controls.Add(this.textEditVorname);
			this.groupControl2.Controls.Add(this.textEditName);
			this.groupControl2.Controls.Add(this.labelControlVorname);
			this.groupControl2.Controls.Add(this.textEditSozVersNr);
			this.groupControl2.Controls.Add(this.labelControlAHVNr);
			this.groupControl2.Controls.Add(this.textEditKuerzel);
			this.groupControl2.Controls.Add(this.textEditPNR);
			this.groupControl2.Controls.Add(this.labelControlGeburtsdatum);
			this.groupControl2.Controls.Add(this.labelControlName);
			this.groupControl2.Controls.Add(this.labelControlTitel);
			this.groupControl2.Controls.Add(this.labelControlKürzel);
			this.groupControl2.Controls.Add(this.labelControlAnrede);
			this.groupControl2.Controls.Add(this.labelControlPerNr);
			resources.ApplyResources(this.groupControl2, "groupControl2");
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.ShowCaption = false;
			this.groupControl2.TabStop = true;
			// 
			// xtraUserControlTitel1
			// 
			resources.ApplyResources(this.xtraUserControlTitel1, "xtraUserControlTitel1");
			this.xtraUserControlTitel1.Name = "xtraUserControlTitel1";
			this.xtraUserControlTitel1.NotifyEnabled = true;
			this.xtraUserControlTitel1.Selected = null;
			// 
			// languageSelectorKorrespondenz
			// 
			this.languageSelectorKorrespondenz.ErrorText = "";
			resources.ApplyResources(this.languageSelectorKorrespondenz, "languageSelectorKorrespondenz");
			this.languageSelectorKorrespondenz.Name = "languageSelectorKorrespondenz";
			this.languageSelectorKorrespondenz.NotifyEnabled = true;
			// 
			// labelControlKorrSprache
			// 
			resources.ApplyResources(this.labelControlKorrSprache, "labelControlKorrSprache");
			this.labelControlKorrSprache.Name = "labelControlKorrSprache";
			// 
			// xtraUserControlKonfession1
			// 
			resources.ApplyResources(this.xtraUserControlKonfession1, "xtraUserControlKonfession1");
			this.xtraUserControlKonfession1.Name = "xtraUserControlKonfession1";
			this.xtraUserControlKonfession1.NotifyEnabled = true;
			this.xtraUserControlKonfession1.Value = null;
			// 
			// xtraUserControlNationalitaet1
			// 
			resources.ApplyResources(this.xtraUserControlNationalitaet1, "xtraUserControlNationalitaet1");
			this.xtraUserControlNationalitaet1.Name = "xtraUserControlNationalitaet1";
			this.xtraUserControlNationalitaet1.NotifyEnabled = true;
			this.xtraUserControlNationalitaet1.Value = null;
			// 
			// xtraUserControlAnreden1
			// 
			resources.ApplyResources(this.xtraUserControlAnreden1, "xtraUserControlAnreden1");
			this.xtraUserControlAnreden1.Name = "xtraUserControlAnreden1";
			this.xtraUserControlAnreden1.NotifyEnabled = true;
			this.xtraUserControlAnreden1.Value = null;
			// 
			// dateEditZivilStandGueltigAb
			// 
			resources.ApplyResources(this.dateEditZivilStandGueltigAb, "dateEditZivilStandGueltigAb");
			this.dateEditZivilStandGueltigAb.Name = "dateEditZivilStandGueltigAb";
			this.dateEditZivilStandGueltigAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditZivilStandGueltigAb.Properties.Buttons"))))});
			this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditZivilStandGueltigAb.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditZivilStandGueltigAb_Validating);
			// 
			// labelControlZivstandAb
			// 
			resources.ApplyResources(this.labelControlZivstandAb, "labelControlZivstandAb");
			this.labelControlZivstandAb.Name = "labelControlZivstandAb";
			// 
			// xtraUserControlZivilstand1
			// 
			resources.ApplyResources(this.xtraUserControlZivilstand1, "xtraUserControlZivilstand1");
			this.xtraUserControlZivilstand1.Name = "xtraUserControlZivilstand1";
			this.xtraUserControlZivilstand1.NotifyEnabled = true;
			this.xtraUserControlZivilstand1.Selected = null;
			this.xtraUserControlZivilstand1.Validating += new System.ComponentModel.CancelEventHandler(this.xtraUserControlZivilstand1_Validating);
			// 
			// labelControlNationalität
			// 
			resources.ApplyResources(this.labelControlNationalität, "labelControlNationalität");
			this.labelControlNationalität.Name = "labelControlNationalität";
			// 
			// labelControlKonfession
			// 
			resources.ApplyResources(this.labelControlKonfession, "labelControlKonfession");
			this.labelControlKonfession.Name = "labelControlKonfession";
			// 
			// labelControlZivilstand
			// 
			resources.ApplyResources(this.labelControlZivilstand, "labelControlZivilstand");
			this.labelControlZivilstand.Name = "labelControlZivilstand";
			// 
			// xtraUserControlAdressen1
			// 
			resources.ApplyResources(this.xtraUserControlAdressen1, "xtraUserControlAdressen1");
			this.xtraUserControlAdressen1.Name = "xtraUserControlAdressen1";
			// 
			// dateEditGebDat
			// 
			resources.ApplyResources(this.dateEditGebDat, "dateEditGebDat");
			this.dateEditGebDat.Name = "dateEditGebDat";
			this.dateEditGebDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditGebDat.Properties.Buttons"))))});
			this.dateEditGebDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditGebDat.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditGebDat.Properties.CalendarTimeProperties.NullValuePrompt");
			this.dateEditGebDat.Properties.NullValuePrompt = resources.GetString("dateEditGebDat.Properties.NullValuePrompt");
			this.dateEditGebDat.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditGebDat_Validating);
			// 
			// textEditVorname
			// 
			resources.ApplyResources(this.textEditVorname, "textEditVorname");
			this.textEditVorname.Name = "textEditVorname";
			this.textEditVorname.Properties.Mask.EditMask = resources.GetString("textEditVorname.Properties.Mask.EditMask");
			this.textEditVorname.Properties.MaxLength = 40;
			this.textEditVorname.Validating += new System.ComponentModel.CancelEventHandler(this.textEditVorname_Validating);
			// 
			// textEditName
			// 
			resources.ApplyResources(this.textEditName, "textEditName");
			this.textEditName.Name = "textEditName";
			this.textEditName.Properties.Mask.EditMask = resources.GetString("textEditName.Properties.Mask.EditMask");
			this.textEditName.Properties.MaxLength = 40;
			this.textEditName.Validating += new System.ComponentModel.CancelEventHandler(this.textEditName_Validating);
			// 
			// labelControlVorname
			// 
			resources.ApplyResources(this.labelControlVorname, "labelControlVorname");
			this.labelControlVorname.Name = "labelControlVorname";
			// 
			// textEditSozVersNr
			// 
			resources.ApplyResources(this.textEditSozVersNr, "textEditSozVersNr");
			this.textEditSozVersNr.Name = "textEditSozVersNr";
			this.textEditSozVersNr.Properties.Mask.EditMask = resources.GetString("textEditSozVersNr.Properties.Mask.EditMask");
			this.textEditSozVersNr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSozVersNr.Properties.Mask.MaskType")));
			this.textEditSozVersNr.Validating += new System.ComponentModel.CancelEventHandler(this.textEditSozVersNr_Validating);
			// 
			// labelControlAHVNr
			// 
			resources.ApplyResources(this.labelControlAHVNr, "labelControlAHVNr");
			this.labelControlAHVNr.Name = "labelControlAHVNr";
			// 
			// textEditKuerzel
			// 
			resources.ApplyResources(this.textEditKuerzel, "textEditKuerzel");
			this.textEditKuerzel.Name = "textEditKuerzel";
			this.textEditKuerzel.Properties.MaxLength = 10;
			this.textEditKuerzel.Properties.NullValuePrompt = resources.GetString("textEditKuerzel.Properties.NullValuePrompt");
			this.textEditKuerzel.Validating += new System.ComponentModel.CancelEventHandler(this.textEditKuerzel_Validating);
			// 
			// textEditPNR
			// 
			resources.ApplyResources(this.textEditPNR, "textEditPNR");
			this.textEditPNR.Name = "textEditPNR";
			this.textEditPNR.Properties.MaxLength = 12;
			this.textEditPNR.TabStop = false;
			this.textEditPNR.Validating += new System.ComponentModel.CancelEventHandler(this.textEditPNR_Validating);
			// 
			// labelControlGeburtsdatum
			// 
			resources.ApplyResources(this.labelControlGeburtsdatum, "labelControlGeburtsdatum");
			this.labelControlGeburtsdatum.Name = "labelControlGeburtsdatum";
			// 
			// labelControlName
			// 
			resources.ApplyResources(this.labelControlName, "labelControlName");
			this.labelControlName.Name = "labelControlName";
			// 
			// labelControlTitel
			// 
			resources.ApplyResources(this.labelControlTitel, "labelControlTitel");
			this.labelControlTitel.Name = "labelControlTitel";
			// 
			// labelControlKürzel
			// 
			resources.ApplyResources(this.labelControlKürzel, "labelControlKürzel");
			this.labelControlKürzel.Name = "labelControlKürzel";
			// 
			// labelControlAnrede
			// 
			resources.ApplyResources(this.labelControlAnrede, "labelControlAnrede");
			this.labelControlAnrede.Name = "labelControlAnrede";
			// 
			// labelControlPerNr
			// 
			resources.ApplyResources(this.labelControlPerNr, "labelControlPerNr");
			this.labelControlPerNr.Name = "labelControlPerNr";
			// 
			// wizardPageStelle
			// 
			this.wizardPageStelle.Controls.Add(this.groupControlStelleCheck);
			resources.ApplyResources(this.wizardPageStelle, "wizardPageStelle");
			this.wizardPageStelle.Name = "wizardPageStelle";
			// 
			// groupControlStelleCheck
			// 
			this.groupControlStelleCheck.Controls.Add(this.checkedListBoxControlBUR);
			this.groupControlStelleCheck.Controls.Add(this.labelControl41);
			this.groupControlStelleCheck.Controls.Add(this.xtraUserControlSalaer39);
			this.groupControlStelleCheck.Controls.Add(this.xtraUserControlLohncodeLohnstatus);
			this.groupControlStelleCheck.Controls.Add(this.labelControlLohnstatus);
			this.groupControlStelleCheck.Controls.Add(this.dateEditAustritt);
			this.groupControlStelleCheck.Controls.Add(this.labelControlAustritt);
			this.groupControlStelleCheck.Controls.Add(this.labelControlEintritt);
			this.groupControlStelleCheck.Controls.Add(this.spinEditStellenPensum);
			this.groupControlStelleCheck.Controls.Add(this.dateEditEintritt);
			this.groupControlStelleCheck.Controls.Add(this.labelControlStellenpensum);
			resources.ApplyResources(this.groupControlStelleCheck, "groupControlStelleCheck");
			this.groupControlStelleCheck.Name = "groupControlStelleCheck";
			this.groupControlStelleCheck.ShowCaption = false;
			// 
			// checkedListBoxControlBUR
			// 
			this.checkedListBoxControlBUR.CheckOnClick = true;
			this.checkedListBoxControlBUR.DisplayMember = "Nr";
			this.checkedListBoxControlBUR.HorzScrollStep = 6;
			resources.ApplyResources(this.checkedListBoxControlBUR, "checkedListBoxControlBUR");
			this.checkedListBoxControlBUR.Name = "checkedListBoxControlBUR";
			this.checkedListBoxControlBUR.ValueMember = "BUR_ID";
			this.checkedListBoxControlBUR.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.checkedListBoxControlBUR_DrawItem);
			// 
			// labelControl41
			// 
			resources.ApplyResources(this.labelControl41, "labelControl41");
			this.labelControl41.Name = "labelControl41";
			// 
			// xtraUserControlSalaer39
			// 
			this.xtraUserControlSalaer39.FeldbezNummer = 2539;
			resources.ApplyResources(this.xtraUserControlSalaer39, "xtraUserControlSalaer39");
			this.xtraUserControlSalaer39.Name = "xtraUserControlSalaer39";
			this.xtraUserControlSalaer39.NotifyEnabled = true;
			this.xtraUserControlSalaer39.Value = 0D;
			// 
			// xtraUserControlLohncodeLohnstatus
			// 
			this.xtraUserControlLohncodeLohnstatus.ErrorText = "";
			resources.ApplyResources(this.xtraUserControlLohncodeLohnstatus, "xtraUserControlLohncodeLohnstatus");
			this.xtraUserControlLohncodeLohnstatus.Lohncode = Commons.LohncodePerson.Lohnstatus;
			this.xtraUserControlLohncodeLohnstatus.Name = "xtraUserControlLohncodeLohnstatus";
			this.xtraUserControlLohncodeLohnstatus.NotifyEnabled = true;
			// 
			// labelControlLohnstatus
			// 
			resources.ApplyResources(this.labelControlLohnstatus, "labelControlLohnstatus");
			this.labelControlLohnstatus.Name = "labelControlLohnstatus";
			// 
			// dateEditAustritt
			// 
			resources.ApplyResources(this.dateEditAustritt, "dateEditAustritt");
			this.dateEditAustritt.Name = "dateEditAustritt";
			this.dateEditAustritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAustritt.Properties.Buttons"))))});
			this.dateEditAustritt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditAustritt.Properties.NullValuePrompt = resources.GetString("dateEditAustritt.Properties.NullValuePrompt");
			// 
			// labelControlAustritt
			// 
			resources.ApplyResources(this.labelControlAustritt, "labelControlAustritt");
			this.labelControlAustritt.Name = "labelControlAustritt";
			// 
			// labelControlEintritt
			// 
			resources.ApplyResources(this.labelControlEintritt, "labelControlEintritt");
			this.labelControlEintritt.Name = "labelControlEintritt";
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
			this.spinEditStellenPensum.Properties.NullValuePrompt = resources.GetString("spinEditStellenPensum.Properties.NullValuePrompt");
			// 
			// dateEditEintritt
			// 
			resources.ApplyResources(this.dateEditEintritt, "dateEditEintritt");
			this.dateEditEintritt.Name = "dateEditEintritt";
			this.dateEditEintritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEintritt.Properties.Buttons"))))});
			this.dateEditEintritt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditEintritt.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditEintritt.Properties.CalendarTimeProperties.NullValuePrompt");
			this.dateEditEintritt.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditEintritt_Validating);
			// 
			// labelControlStellenpensum
			// 
			resources.ApplyResources(this.labelControlStellenpensum, "labelControlStellenpensum");
			this.labelControlStellenpensum.Name = "labelControlStellenpensum";
			// 
			// XtraFormWizardPerson
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.Controls.Add(this.wizardControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "XtraFormWizardPerson";
			this.ShowInTaskbar = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormWizardPerson_FormClosed);
			this.Load += new System.EventHandler(this.XtraFormWizardPerson_Load);
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.wizardPageWahlVorgabePerson.ResumeLayout(false);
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
			((System.ComponentModel.ISupportInitialize)(this.groupControlPerson)).EndInit();
			this.groupControlPerson.ResumeLayout(false);
			this.groupControlPerson.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPersonalien.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAuszahlung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditNotizen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditQst.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFamilie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditResFelder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLohncodes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).EndInit();
			this.wizardPagePersonalien.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).EndInit();
			this.wizardPageStelle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControlStelleCheck)).EndInit();
			this.groupControlStelleCheck.ResumeLayout(false);
			this.groupControlStelleCheck.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlBUR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage wizardPageWahlVorgabePerson;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private SM2.UserControls.XtraUserControlPersonal xtraUserControlPersonal1;
		private DevExpress.XtraWizard.WizardPage wizardPagePersonalien;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.DateEdit dateEditGebDat;
		private DevExpress.XtraEditors.TextEdit textEditVorname;
		private DevExpress.XtraEditors.TextEdit textEditName;
		private DevExpress.XtraEditors.LabelControl labelControlVorname;
		private DevExpress.XtraEditors.TextEdit textEditSozVersNr;
		private DevExpress.XtraEditors.LabelControl labelControlAHVNr;
		private DevExpress.XtraEditors.TextEdit textEditKuerzel;
		private DevExpress.XtraEditors.TextEdit textEditPNR;
		private DevExpress.XtraEditors.LabelControl labelControlGeburtsdatum;
		private DevExpress.XtraEditors.LabelControl labelControlName;
		private DevExpress.XtraEditors.LabelControl labelControlTitel;
		private DevExpress.XtraEditors.LabelControl labelControlKürzel;
		private DevExpress.XtraEditors.LabelControl labelControlAnrede;
		private DevExpress.XtraEditors.LabelControl labelControlPerNr;
		private DevExpress.XtraWizard.WizardPage wizardPageStelle;
		private DevExpress.XtraEditors.GroupControl groupControlStelleCheck;
		private DevExpress.XtraEditors.LabelControl labelControlEintritt;
		private DevExpress.XtraEditors.DateEdit dateEditEintritt;
		private DevExpress.XtraEditors.SpinEdit spinEditStellenPensum;
		private DevExpress.XtraEditors.LabelControl labelControlStellenpensum;
		private SM2.UserControls.XtraUserControlAdressen xtraUserControlAdressen1;
		private SM2.UserControls.ZivilstandSelector xtraUserControlZivilstand1;
		private DevExpress.XtraEditors.LabelControl labelControlZivilstand;
		private DevExpress.XtraEditors.DateEdit dateEditAustritt;
		private DevExpress.XtraEditors.LabelControl labelControlAustritt;
		private DevExpress.XtraEditors.LabelControl labelControlNationalität;
		private DevExpress.XtraEditors.LabelControl labelControlKonfession;
		private DevExpress.XtraEditors.DateEdit dateEditZivilStandGueltigAb;
		private DevExpress.XtraEditors.LabelControl labelControlZivstandAb;
		private DevExpress.XtraEditors.RadioGroup radioGroupDatensatzwahl;
		private DevExpress.XtraEditors.LabelControl labelControlQuestion;
		private DevExpress.XtraEditors.GroupControl groupControlPerson;
		private DevExpress.XtraEditors.CheckEdit checkEditPersonalien;
		private DevExpress.XtraEditors.CheckEdit checkEditAuszahlung;
		private DevExpress.XtraEditors.CheckEdit checkEditNotizen;
		private DevExpress.XtraEditors.CheckEdit checkEditQst;
		private DevExpress.XtraEditors.CheckEdit checkEditFamilie;
		private DevExpress.XtraEditors.CheckEdit checkEditResFelder;
		private DevExpress.XtraEditors.CheckEdit checkEditLohncodes;
		private DevExpress.XtraEditors.CheckEdit checkEditRWVerteilung;
		private DevExpress.XtraEditors.CheckEdit checkEditStelleResFelder;
		private DevExpress.XtraEditors.CheckEdit checkEditStelleLohncodes;
		private DevExpress.XtraEditors.CheckEdit checkEditStelleInfo;
		private DevExpress.XtraEditors.CheckEdit checkEditSalär;
		private DevExpress.XtraEditors.CheckEdit checkEditStatistik;
		private DevExpress.XtraEditors.GroupControl groupControlStelle;
		private DevExpress.XtraEditors.CheckEdit checkEditLohnausweis;
		private System.Windows.Forms.LinkLabel linkLabelStelleAlleAuswählen;
		private System.Windows.Forms.LinkLabel linkLabelPersonAlleselektieren;
		private SM2.UserControls.KonfessionControl xtraUserControlKonfession1;
		private SM2.UserControls.XtraUserControlNationalitaet xtraUserControlNationalitaet1;
		private SM2.UserControls.AnredeControl xtraUserControlAnreden1;
		private DevExpress.XtraEditors.LabelControl labelControlKorrSprache;
		private CommonsUI.UserControls.LanguageSelector languageSelectorKorrespondenz;
		private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeLohnstatus;
		private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
		private SM2.UserControls.XtraUserControlTitel xtraUserControlTitel1;
		private SM2.UserControls.XtraUserControlSalaerVertical xtraUserControlSalaer39;
		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlBUR;
		private DevExpress.XtraEditors.LabelControl labelControl41;
	}
}
