namespace SM2.Forms.Personal
{
	partial class NewEmploymentForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewEmploymentForm));
			this.radioGroupDatensatzwahl = new DevExpress.XtraEditors.RadioGroup();
			this.labelControlTemplate = new DevExpress.XtraEditors.LabelControl();
			this.checkEditRWVerteilung = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStelleLc = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditLohnausweis = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlStelle = new DevExpress.XtraEditors.LabelControl();
			this.labelControlBur = new DevExpress.XtraEditors.LabelControl();
			this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
			this.dateEditAustritt = new DevExpress.XtraEditors.DateEdit();
			this.labelControlAustritt = new DevExpress.XtraEditors.LabelControl();
			this.labelControlEintritt = new DevExpress.XtraEditors.LabelControl();
			this.spinEditStellenPensum = new DevExpress.XtraEditors.SpinEdit();
			this.dateEditEintritt = new DevExpress.XtraEditors.DateEdit();
			this.labelControlStellenpensum = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditOnlyTemplate = new DevExpress.XtraEditors.CheckEdit();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.xtraUserControlFeldBez1 = new SM2.UserControls.XtraUserControlFeldBez();
			this.xtraUserControlSalaerFerien = new SM2.UserControls.XtraUserControlSalaerNoLabel();
			this.xtraUserControlPersonal1 = new SM2.UserControls.MitarbeiterSelector();
			this.burSelector1 = new SM2.UserControls.BurSelector();
			this.xtraUserControlLohncodeLohnstatus = new SM2.UserControls.XtraUserControlLohncode();
			this.xtraUserControlFeldBez2 = new SM2.UserControls.XtraUserControlFeldBez();
			this.xtraUserControlSalaerLohn = new SM2.UserControls.XtraUserControlSalaerNoLabel();
			this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
			this.xtraUserControlStelle1 = new SM2.UserControls.XtraUserControlStelle();
			this.labelControlQuestion = new DevExpress.XtraEditors.LabelControl();
			this.spinEditAnzLektionen = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditStunden = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRWVerteilung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStelleLc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLohnausweis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyTemplate.Properties)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAnzLektionen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditStunden.Properties)).BeginInit();
			this.xtraScrollableControl1.SuspendLayout();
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
			this.dateEditEintritt.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditEintritt.Properties.CalendarTimeProperties.NullValuePrompt");
			// 
			// labelControlStellenpensum
			// 
			resources.ApplyResources(this.labelControlStellenpensum, "labelControlStellenpensum");
			this.labelControlStellenpensum.Name = "labelControlStellenpensum";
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
			this.flowLayoutPanel1.Controls.Add(this.checkEditRWVerteilung);
			this.flowLayoutPanel1.Controls.Add(this.checkEditStelleLc);
			this.flowLayoutPanel1.Controls.Add(this.checkEditLohnausweis);
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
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
			// xtraUserControlPersonal1
			// 
			this.xtraUserControlPersonal1.ErrorText = "";
			resources.ApplyResources(this.xtraUserControlPersonal1, "xtraUserControlPersonal1");
			this.xtraUserControlPersonal1.Name = "xtraUserControlPersonal1";
			this.xtraUserControlPersonal1.NotifyEnabled = true;
			this.xtraUserControlPersonal1.Selected = null;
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
			// labelControlBezeichnung
			// 
			resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
			this.labelControlBezeichnung.Name = "labelControlBezeichnung";
			// 
			// xtraUserControlStelle1
			// 
			this.xtraUserControlStelle1.ErrorText = "";
			resources.ApplyResources(this.xtraUserControlStelle1, "xtraUserControlStelle1");
			this.xtraUserControlStelle1.Name = "xtraUserControlStelle1";
			this.xtraUserControlStelle1.NotifyEnabled = true;
			this.xtraUserControlStelle1.Value = null;
			// 
			// labelControlQuestion
			// 
			resources.ApplyResources(this.labelControlQuestion, "labelControlQuestion");
			this.labelControlQuestion.Name = "labelControlQuestion";
			// 
			// spinEditAnzLektionen
			// 
			resources.ApplyResources(this.spinEditAnzLektionen, "spinEditAnzLektionen");
			this.spinEditAnzLektionen.Name = "spinEditAnzLektionen";
			this.spinEditAnzLektionen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditAnzLektionen.Properties.MaskSettings.Set("mask", "f2");
			this.spinEditAnzLektionen.EditValueChanged += new System.EventHandler(this.spinEditAnzLektionen_EditValueChanged);
			// 
			// labelControl46
			// 
			resources.ApplyResources(this.labelControl46, "labelControl46");
			this.labelControl46.Name = "labelControl46";
			// 
			// spinEditStunden
			// 
			resources.ApplyResources(this.spinEditStunden, "spinEditStunden");
			this.spinEditStunden.Name = "spinEditStunden";
			this.spinEditStunden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditStunden.Properties.MaskSettings.Set("mask", "f2");
			this.spinEditStunden.EditValueChanged += new System.EventHandler(this.spinEditStunden_EditValueChanged);
			// 
			// labelControl47
			// 
			resources.ApplyResources(this.labelControl47, "labelControl47");
			this.labelControl47.Name = "labelControl47";
			// 
			// xtraScrollableControl1
			// 
			resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
			this.xtraScrollableControl1.Controls.Add(this.labelControlTemplate);
			this.xtraScrollableControl1.Controls.Add(this.xtraUserControlPersonal1);
			this.xtraScrollableControl1.Controls.Add(this.radioGroupDatensatzwahl);
			this.xtraScrollableControl1.Controls.Add(this.spinEditAnzLektionen);
			this.xtraScrollableControl1.Controls.Add(this.labelControlStelle);
			this.xtraScrollableControl1.Controls.Add(this.labelControl46);
			this.xtraScrollableControl1.Controls.Add(this.labelControlStellenpensum);
			this.xtraScrollableControl1.Controls.Add(this.spinEditStunden);
			this.xtraScrollableControl1.Controls.Add(this.dateEditEintritt);
			this.xtraScrollableControl1.Controls.Add(this.labelControl47);
			this.xtraScrollableControl1.Controls.Add(this.spinEditStellenPensum);
			this.xtraScrollableControl1.Controls.Add(this.labelControlQuestion);
			this.xtraScrollableControl1.Controls.Add(this.labelControlEintritt);
			this.xtraScrollableControl1.Controls.Add(this.xtraUserControlStelle1);
			this.xtraScrollableControl1.Controls.Add(this.labelControlAustritt);
			this.xtraScrollableControl1.Controls.Add(this.labelControlBezeichnung);
			this.xtraScrollableControl1.Controls.Add(this.dateEditAustritt);
			this.xtraScrollableControl1.Controls.Add(this.xtraUserControlFeldBez2);
			this.xtraScrollableControl1.Controls.Add(this.labelControlLohnstatus);
			this.xtraScrollableControl1.Controls.Add(this.xtraUserControlSalaerLohn);
			this.xtraScrollableControl1.Controls.Add(this.xtraUserControlLohncodeLohnstatus);
			this.xtraScrollableControl1.Controls.Add(this.xtraUserControlFeldBez1);
			this.xtraScrollableControl1.Controls.Add(this.labelControlBur);
			this.xtraScrollableControl1.Controls.Add(this.xtraUserControlSalaerFerien);
			this.xtraScrollableControl1.Controls.Add(this.burSelector1);
			this.xtraScrollableControl1.Controls.Add(this.flowLayoutPanel1);
			this.xtraScrollableControl1.Controls.Add(this.checkEditOnlyTemplate);
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			// 
			// NewEmploymentForm
			// 
			this.AcceptButton = this.simpleButtonApply;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.xtraScrollableControl1);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonApply);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NewEmploymentForm.IconOptions.SvgImage")));
			this.Name = "NewEmploymentForm";
			this.Load += new System.EventHandler(this.NewEmployeeForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDatensatzwahl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRWVerteilung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStelleLc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLohnausweis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditAustritt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditEintritt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyTemplate.Properties)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAnzLektionen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditStunden.Properties)).EndInit();
			this.xtraScrollableControl1.ResumeLayout(false);
			this.xtraScrollableControl1.PerformLayout();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.RadioGroup radioGroupDatensatzwahl;
		private DevExpress.XtraEditors.LabelControl labelControlTemplate;
		private SM2.UserControls.MitarbeiterSelector xtraUserControlPersonal1;
		private DevExpress.XtraEditors.CheckEdit checkEditRWVerteilung;
		private DevExpress.XtraEditors.CheckEdit checkEditStelleLc;
		private DevExpress.XtraEditors.CheckEdit checkEditLohnausweis;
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
		private DevExpress.XtraEditors.SpinEdit spinEditAnzLektionen;
		private DevExpress.XtraEditors.LabelControl labelControl46;
		private DevExpress.XtraEditors.SpinEdit spinEditStunden;
		private DevExpress.XtraEditors.LabelControl labelControl47;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
	}
}
