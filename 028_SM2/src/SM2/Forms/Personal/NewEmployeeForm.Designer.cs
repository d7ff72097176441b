namespace SM2.Forms.Personal
{
    partial class NewEmployeeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewEmployeeForm));
            this.radioGroupDatensatzwahl = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlTemplate = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLohncodes = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRWVerteilung = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStelleLc = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLohnausweis = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPersonalien = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKorrSprache = new DevExpress.XtraEditors.LabelControl();
            this.dateEditZivilStandGueltigAb = new DevExpress.XtraEditors.DateEdit();
            this.labelControlZivstandAb = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNationalität = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZivilstand = new DevExpress.XtraEditors.LabelControl();
            this.dateEditGebDat = new DevExpress.XtraEditors.DateEdit();
            this.textEditVorname = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlVorname = new DevExpress.XtraEditors.LabelControl();
            this.textEditSozVersNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAHVNr = new DevExpress.XtraEditors.LabelControl();
            this.textEditPNR = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGeburtsdatum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAnrede = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPerNr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStelle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBur = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.dateEditAustritt = new DevExpress.XtraEditors.DateEdit();
            this.labelControlAustritt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEintritt = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStellenPensum = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditEintritt = new DevExpress.XtraEditors.DateEdit();
            this.labelControlStellenpensum = new DevExpress.XtraEditors.LabelControl();
            this.textEditStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStrasse = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOnlyTemplate = new DevExpress.XtraEditors.CheckEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.languageSelectorKorrespondenz = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlQuestion = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraUserControlStelle1 = new SM2.UserControls.XtraUserControlStelle();
            this.xtraUserControlPersonal1 = new SM2.UserControls.MitarbeiterSelector();
            this.xtraUserControlFeldBez2 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlSalaerLohn = new SM2.UserControls.XtraUserControlSalaerNoLabel();
            this.xtraUserControlFeldBez1 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlSalaerFerien = new SM2.UserControls.XtraUserControlSalaerNoLabel();
            this.xtraUserControlPLZOrt1 = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.burSelector1 = new SM2.UserControls.BurSelector();
            this.xtraUserControlLohncodeLohnstatus = new SM2.UserControls.XtraUserControlLohncode();
            this.xtraUserControlZivilstand1 = new SM2.UserControls.ZivilstandSelector();
            this.xtraUserControlAnreden1 = new SM2.UserControls.AnredeControl();
            this.xtraUserControlNationalitaet1 = new SM2.UserControls.XtraUserControlNationalitaet();
            this.xtraUserControlTitel1 = new SM2.UserControls.XtraUserControlTitel();
            this.labelControlHausNr = new DevExpress.XtraEditors.LabelControl();
            this.textEditHausNr = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohncodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRWVerteilung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleLc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnausweis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyTemplate.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupDatensatzwahl
            // 
            resources.ApplyResources(this.radioGroupDatensatzwahl, "radioGroupDatensatzwahl");
            this.radioGroupDatensatzwahl.Name = "radioGroupDatensatzwahl";
            this.radioGroupDatensatzwahl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupDatensatzwahl.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupDatensatzwahl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupDatensatzwahl.Properties.Columns = 1;
            this.radioGroupDatensatzwahl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDatensatzwahl.Properties.Items"), resources.GetString("radioGroupDatensatzwahl.Properties.Items1"), ((bool)(resources.GetObject("radioGroupDatensatzwahl.Properties.Items2"))), resources.GetObject("radioGroupDatensatzwahl.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDatensatzwahl.Properties.Items4"), resources.GetString("radioGroupDatensatzwahl.Properties.Items5"), ((bool)(resources.GetObject("radioGroupDatensatzwahl.Properties.Items6"))), resources.GetObject("radioGroupDatensatzwahl.Properties.Items7"))});
            this.radioGroupDatensatzwahl.SelectedIndexChanged += new System.EventHandler(this.radioGroupDatensatzwahl_SelectedIndexChanged);
            // 
            // labelControlTemplate
            // 
            this.labelControlTemplate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTemplate.Appearance.Font")));
            this.labelControlTemplate.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTemplate, "labelControlTemplate");
            this.labelControlTemplate.Name = "labelControlTemplate";
            // 
            // checkEditLohncodes
            // 
            resources.ApplyResources(this.checkEditLohncodes, "checkEditLohncodes");
            this.checkEditLohncodes.Name = "checkEditLohncodes";
            this.checkEditLohncodes.Properties.AutoWidth = true;
            this.checkEditLohncodes.Properties.Caption = resources.GetString("checkEditLohncodes.Properties.Caption");
            // 
            // checkEditRWVerteilung
            // 
            resources.ApplyResources(this.checkEditRWVerteilung, "checkEditRWVerteilung");
            this.checkEditRWVerteilung.Name = "checkEditRWVerteilung";
            this.checkEditRWVerteilung.Properties.AutoWidth = true;
            this.checkEditRWVerteilung.Properties.Caption = resources.GetString("checkEditRWVerteilung.Properties.Caption");
            // 
            // checkEditStelleLc
            // 
            resources.ApplyResources(this.checkEditStelleLc, "checkEditStelleLc");
            this.checkEditStelleLc.Name = "checkEditStelleLc";
            this.checkEditStelleLc.Properties.AutoWidth = true;
            this.checkEditStelleLc.Properties.Caption = resources.GetString("checkEditStelleLc.Properties.Caption");
            // 
            // checkEditLohnausweis
            // 
            resources.ApplyResources(this.checkEditLohnausweis, "checkEditLohnausweis");
            this.checkEditLohnausweis.Name = "checkEditLohnausweis";
            this.checkEditLohnausweis.Properties.AutoWidth = true;
            this.checkEditLohnausweis.Properties.Caption = resources.GetString("checkEditLohnausweis.Properties.Caption");
            // 
            // labelControlPersonalien
            // 
            this.labelControlPersonalien.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPersonalien.Appearance.Font")));
            this.labelControlPersonalien.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPersonalien, "labelControlPersonalien");
            this.labelControlPersonalien.Name = "labelControlPersonalien";
            // 
            // labelControlKorrSprache
            // 
            resources.ApplyResources(this.labelControlKorrSprache, "labelControlKorrSprache");
            this.labelControlKorrSprache.Name = "labelControlKorrSprache";
            // 
            // dateEditZivilStandGueltigAb
            // 
            resources.ApplyResources(this.dateEditZivilStandGueltigAb, "dateEditZivilStandGueltigAb");
            this.dateEditZivilStandGueltigAb.Name = "dateEditZivilStandGueltigAb";
            this.dateEditZivilStandGueltigAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditZivilStandGueltigAb.Properties.Buttons"))))});
            this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControlZivstandAb
            // 
            resources.ApplyResources(this.labelControlZivstandAb, "labelControlZivstandAb");
            this.labelControlZivstandAb.Name = "labelControlZivstandAb";
            // 
            // labelControlNationalität
            // 
            resources.ApplyResources(this.labelControlNationalität, "labelControlNationalität");
            this.labelControlNationalität.Name = "labelControlNationalität";
            // 
            // labelControlZivilstand
            // 
            resources.ApplyResources(this.labelControlZivilstand, "labelControlZivilstand");
            this.labelControlZivilstand.Name = "labelControlZivilstand";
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
            // 
            // textEditVorname
            // 
            resources.ApplyResources(this.textEditVorname, "textEditVorname");
            this.textEditVorname.Name = "textEditVorname";
            this.textEditVorname.Properties.MaskSettings.Set("mask", null);
            this.textEditVorname.Properties.MaxLength = 40;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.MaskSettings.Set("mask", null);
            this.textEditName.Properties.MaxLength = 40;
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
            this.textEditSozVersNr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.textEditSozVersNr.Properties.MaskSettings.Set("mask", "\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d");
            // 
            // labelControlAHVNr
            // 
            resources.ApplyResources(this.labelControlAHVNr, "labelControlAHVNr");
            this.labelControlAHVNr.Name = "labelControlAHVNr";
            // 
            // textEditPNR
            // 
            resources.ApplyResources(this.textEditPNR, "textEditPNR");
            this.textEditPNR.Name = "textEditPNR";
            this.textEditPNR.Properties.MaxLength = 12;
            this.textEditPNR.TabStop = false;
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
            // labelControlStelle
            // 
            this.labelControlStelle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlStelle.Appearance.Font")));
            this.labelControlStelle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlStelle, "labelControlStelle");
            this.labelControlStelle.Name = "labelControlStelle";
            // 
            // labelControlBur
            // 
            resources.ApplyResources(this.labelControlBur, "labelControlBur");
            this.labelControlBur.Name = "labelControlBur";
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
            // 
            // labelControlStellenpensum
            // 
            resources.ApplyResources(this.labelControlStellenpensum, "labelControlStellenpensum");
            this.labelControlStellenpensum.Name = "labelControlStellenpensum";
            // 
            // textEditStrasse
            // 
            resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
            this.textEditStrasse.Name = "textEditStrasse";
            this.textEditStrasse.Properties.MaxLength = 40;
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
            this.labelControlOrt.Name = "labelControlOrt";
            // 
            // labelControlStrasse
            // 
            resources.ApplyResources(this.labelControlStrasse, "labelControlStrasse");
            this.labelControlStrasse.Name = "labelControlStrasse";
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // checkEditOnlyTemplate
            // 
            resources.ApplyResources(this.checkEditOnlyTemplate, "checkEditOnlyTemplate");
            this.checkEditOnlyTemplate.Name = "checkEditOnlyTemplate";
            this.checkEditOnlyTemplate.Properties.AutoWidth = true;
            this.checkEditOnlyTemplate.Properties.Caption = resources.GetString("checkEditOnlyTemplate.Properties.Caption");
            this.checkEditOnlyTemplate.CheckedChanged += new System.EventHandler(this.checkEditOnlyTemplate_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkEditLohncodes);
            this.flowLayoutPanel1.Controls.Add(this.checkEditRWVerteilung);
            this.flowLayoutPanel1.Controls.Add(this.checkEditStelleLc);
            this.flowLayoutPanel1.Controls.Add(this.checkEditLohnausweis);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // languageSelectorKorrespondenz
            // 
            this.languageSelectorKorrespondenz.ErrorText = "";
            resources.ApplyResources(this.languageSelectorKorrespondenz, "languageSelectorKorrespondenz");
            this.languageSelectorKorrespondenz.Name = "languageSelectorKorrespondenz";
            this.languageSelectorKorrespondenz.NotifyEnabled = true;
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // labelControlQuestion
            // 
            resources.ApplyResources(this.labelControlQuestion, "labelControlQuestion");
            this.labelControlQuestion.Name = "labelControlQuestion";
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Controls.Add(this.textEditHausNr);
            this.xtraScrollableControl1.Controls.Add(this.labelControlHausNr);
            this.xtraScrollableControl1.Controls.Add(this.labelControlTemplate);
            this.xtraScrollableControl1.Controls.Add(this.labelControlQuestion);
            this.xtraScrollableControl1.Controls.Add(this.radioGroupDatensatzwahl);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlStelle1);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlPersonal1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlBezeichnung);
            this.xtraScrollableControl1.Controls.Add(this.labelControlPersonalien);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlFeldBez2);
            this.xtraScrollableControl1.Controls.Add(this.labelControlPerNr);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlSalaerLohn);
            this.xtraScrollableControl1.Controls.Add(this.labelControlAnrede);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlFeldBez1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlTitel);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlSalaerFerien);
            this.xtraScrollableControl1.Controls.Add(this.labelControlName);
            this.xtraScrollableControl1.Controls.Add(this.flowLayoutPanel1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlGeburtsdatum);
            this.xtraScrollableControl1.Controls.Add(this.checkEditOnlyTemplate);
            this.xtraScrollableControl1.Controls.Add(this.textEditPNR);
            this.xtraScrollableControl1.Controls.Add(this.labelControlAHVNr);
            this.xtraScrollableControl1.Controls.Add(this.textEditSozVersNr);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlPLZOrt1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlVorname);
            this.xtraScrollableControl1.Controls.Add(this.textEditStrasse);
            this.xtraScrollableControl1.Controls.Add(this.textEditName);
            this.xtraScrollableControl1.Controls.Add(this.labelControlOrt);
            this.xtraScrollableControl1.Controls.Add(this.textEditVorname);
            this.xtraScrollableControl1.Controls.Add(this.labelControlStrasse);
            this.xtraScrollableControl1.Controls.Add(this.dateEditGebDat);
            this.xtraScrollableControl1.Controls.Add(this.burSelector1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlZivilstand);
            this.xtraScrollableControl1.Controls.Add(this.labelControlBur);
            this.xtraScrollableControl1.Controls.Add(this.labelControlNationalität);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlLohncodeLohnstatus);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlZivilstand1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlLohnstatus);
            this.xtraScrollableControl1.Controls.Add(this.labelControlZivstandAb);
            this.xtraScrollableControl1.Controls.Add(this.dateEditAustritt);
            this.xtraScrollableControl1.Controls.Add(this.dateEditZivilStandGueltigAb);
            this.xtraScrollableControl1.Controls.Add(this.labelControlAustritt);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlAnreden1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlEintritt);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlNationalitaet1);
            this.xtraScrollableControl1.Controls.Add(this.spinEditStellenPensum);
            this.xtraScrollableControl1.Controls.Add(this.labelControlKorrSprache);
            this.xtraScrollableControl1.Controls.Add(this.dateEditEintritt);
            this.xtraScrollableControl1.Controls.Add(this.languageSelectorKorrespondenz);
            this.xtraScrollableControl1.Controls.Add(this.labelControlStellenpensum);
            this.xtraScrollableControl1.Controls.Add(this.xtraUserControlTitel1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlStelle);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // xtraUserControlStelle1
            // 
            this.xtraUserControlStelle1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlStelle1, "xtraUserControlStelle1");
            this.xtraUserControlStelle1.Name = "xtraUserControlStelle1";
            this.xtraUserControlStelle1.NotifyEnabled = true;
            this.xtraUserControlStelle1.Value = null;
            // 
            // xtraUserControlPersonal1
            // 
            this.xtraUserControlPersonal1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlPersonal1, "xtraUserControlPersonal1");
            this.xtraUserControlPersonal1.Name = "xtraUserControlPersonal1";
            this.xtraUserControlPersonal1.NotifyEnabled = true;
            this.xtraUserControlPersonal1.Selected = null;
            // 
            // xtraUserControlFeldBez2
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez2, "xtraUserControlFeldBez2");
            this.xtraUserControlFeldBez2.FeldbezNummer = 2501;
            this.xtraUserControlFeldBez2.Name = "xtraUserControlFeldBez2";
            this.xtraUserControlFeldBez2.NotifyEnabled = true;
            // 
            // xtraUserControlSalaerLohn
            // 
            this.xtraUserControlSalaerLohn.FeldbezNummer = 2501;
            resources.ApplyResources(this.xtraUserControlSalaerLohn, "xtraUserControlSalaerLohn");
            this.xtraUserControlSalaerLohn.Name = "xtraUserControlSalaerLohn";
            this.xtraUserControlSalaerLohn.NotifyEnabled = true;
            this.xtraUserControlSalaerLohn.Value = 0D;
            // 
            // xtraUserControlFeldBez1
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez1, "xtraUserControlFeldBez1");
            this.xtraUserControlFeldBez1.FeldbezNummer = 2539;
            this.xtraUserControlFeldBez1.Name = "xtraUserControlFeldBez1";
            this.xtraUserControlFeldBez1.NotifyEnabled = true;
            // 
            // xtraUserControlSalaerFerien
            // 
            this.xtraUserControlSalaerFerien.FeldbezNummer = 2539;
            resources.ApplyResources(this.xtraUserControlSalaerFerien, "xtraUserControlSalaerFerien");
            this.xtraUserControlSalaerFerien.Name = "xtraUserControlSalaerFerien";
            this.xtraUserControlSalaerFerien.NotifyEnabled = true;
            this.xtraUserControlSalaerFerien.Value = 0D;
            // 
            // xtraUserControlPLZOrt1
            // 
            this.xtraUserControlPLZOrt1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrt1.CHOnly = false;
            this.xtraUserControlPLZOrt1.ErrorText = "";
            this.xtraUserControlPLZOrt1.LeerEingabeErlaubt = false;
            resources.ApplyResources(this.xtraUserControlPLZOrt1, "xtraUserControlPLZOrt1");
            this.xtraUserControlPLZOrt1.Name = "xtraUserControlPLZOrt1";
            this.xtraUserControlPLZOrt1.NotifyEnabled = true;
            // 
            // burSelector1
            // 
            this.burSelector1.ErrorText = "";
            resources.ApplyResources(this.burSelector1, "burSelector1");
            this.burSelector1.Name = "burSelector1";
            this.burSelector1.NotifyEnabled = true;
            this.burSelector1.Selected = null;
            this.burSelector1.SelectedBur = null;
            // 
            // xtraUserControlLohncodeLohnstatus
            // 
            this.xtraUserControlLohncodeLohnstatus.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeLohnstatus, "xtraUserControlLohncodeLohnstatus");
            this.xtraUserControlLohncodeLohnstatus.Lohncode = Commons.LohncodePerson.Lohnstatus;
            this.xtraUserControlLohncodeLohnstatus.Name = "xtraUserControlLohncodeLohnstatus";
            this.xtraUserControlLohncodeLohnstatus.NotifyEnabled = true;
            // 
            // xtraUserControlZivilstand1
            // 
            this.xtraUserControlZivilstand1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlZivilstand1, "xtraUserControlZivilstand1");
            this.xtraUserControlZivilstand1.Name = "xtraUserControlZivilstand1";
            this.xtraUserControlZivilstand1.NotifyEnabled = true;
            this.xtraUserControlZivilstand1.Selected = null;
            // 
            // xtraUserControlAnreden1
            // 
            this.xtraUserControlAnreden1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlAnreden1, "xtraUserControlAnreden1");
            this.xtraUserControlAnreden1.Name = "xtraUserControlAnreden1";
            this.xtraUserControlAnreden1.NotifyEnabled = true;
            this.xtraUserControlAnreden1.Selected = null;
            this.xtraUserControlAnreden1.Value = null;
            // 
            // xtraUserControlNationalitaet1
            // 
            this.xtraUserControlNationalitaet1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlNationalitaet1, "xtraUserControlNationalitaet1");
            this.xtraUserControlNationalitaet1.Name = "xtraUserControlNationalitaet1";
            this.xtraUserControlNationalitaet1.NotifyEnabled = true;
            this.xtraUserControlNationalitaet1.Value = null;
            // 
            // xtraUserControlTitel1
            // 
            resources.ApplyResources(this.xtraUserControlTitel1, "xtraUserControlTitel1");
            this.xtraUserControlTitel1.Name = "xtraUserControlTitel1";
            this.xtraUserControlTitel1.NotifyEnabled = true;
            this.xtraUserControlTitel1.Selected = null;
            // 
            // labelControlHausNr
            // 
            resources.ApplyResources(this.labelControlHausNr, "labelControlHausNr");
            this.labelControlHausNr.Name = "labelControlHausNr";
            // 
            // textEditHausNr
            // 
            resources.ApplyResources(this.textEditHausNr, "textEditHausNr");
            this.textEditHausNr.Name = "textEditHausNr";
            this.textEditHausNr.Properties.MaxLength = 10;
            // 
            // NewEmployeeForm
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonApply);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NewEmployeeForm.IconOptions.SvgImage")));
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewEmployeeForm";
            this.Load += new System.EventHandler(this.NewEmployeeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohncodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRWVerteilung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelleLc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnausweis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyTemplate.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroupDatensatzwahl;
        private DevExpress.XtraEditors.LabelControl labelControlTemplate;
        private SM2.UserControls.MitarbeiterSelector xtraUserControlPersonal1;
        private DevExpress.XtraEditors.CheckEdit checkEditLohncodes;
        private DevExpress.XtraEditors.CheckEdit checkEditRWVerteilung;
        private DevExpress.XtraEditors.CheckEdit checkEditStelleLc;
        private DevExpress.XtraEditors.CheckEdit checkEditLohnausweis;
        private DevExpress.XtraEditors.LabelControl labelControlPersonalien;
        private SM2.UserControls.XtraUserControlTitel xtraUserControlTitel1;
        private CommonsUI.UserControls.LanguageSelector languageSelectorKorrespondenz;
        private DevExpress.XtraEditors.LabelControl labelControlKorrSprache;
        private SM2.UserControls.XtraUserControlNationalitaet xtraUserControlNationalitaet1;
        private SM2.UserControls.AnredeControl xtraUserControlAnreden1;
        private DevExpress.XtraEditors.DateEdit dateEditZivilStandGueltigAb;
        private DevExpress.XtraEditors.LabelControl labelControlZivstandAb;
        private SM2.UserControls.ZivilstandSelector xtraUserControlZivilstand1;
        private DevExpress.XtraEditors.LabelControl labelControlNationalität;
        private DevExpress.XtraEditors.LabelControl labelControlZivilstand;
        private DevExpress.XtraEditors.DateEdit dateEditGebDat;
        private DevExpress.XtraEditors.TextEdit textEditVorname;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlVorname;
        private DevExpress.XtraEditors.TextEdit textEditSozVersNr;
        private DevExpress.XtraEditors.LabelControl labelControlAHVNr;
        private DevExpress.XtraEditors.TextEdit textEditPNR;
        private DevExpress.XtraEditors.LabelControl labelControlGeburtsdatum;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlTitel;
        private DevExpress.XtraEditors.LabelControl labelControlAnrede;
        private DevExpress.XtraEditors.LabelControl labelControlPerNr;
        private DevExpress.XtraEditors.LabelControl labelControlStelle;
        private SM2.UserControls.BurSelector burSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlBur;
        private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.DateEdit dateEditAustritt;
        private DevExpress.XtraEditors.LabelControl labelControlAustritt;
        private DevExpress.XtraEditors.LabelControl labelControlEintritt;
        private DevExpress.XtraEditors.SpinEdit spinEditStellenPensum;
        private DevExpress.XtraEditors.DateEdit dateEditEintritt;
        private DevExpress.XtraEditors.LabelControl labelControlStellenpensum;
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrt1;
        private DevExpress.XtraEditors.TextEdit textEditStrasse;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlStrasse;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.CheckEdit checkEditOnlyTemplate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SM2.UserControls.XtraUserControlSalaerNoLabel xtraUserControlSalaerFerien;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez1;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez2;
        private SM2.UserControls.XtraUserControlSalaerNoLabel xtraUserControlSalaerLohn;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private SM2.UserControls.XtraUserControlStelle xtraUserControlStelle1;
        private DevExpress.XtraEditors.LabelControl labelControlQuestion;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.TextEdit textEditHausNr;
        private DevExpress.XtraEditors.LabelControl labelControlHausNr;
    }
}
