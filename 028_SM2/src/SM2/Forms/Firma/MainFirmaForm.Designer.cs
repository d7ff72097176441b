namespace SM2.Forms.Firma
{
	partial class MainFirmaForm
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFirmaForm));
			this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
			this.accordionControlElementFirma = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementFirmaInfo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementAuszahlung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementBUR = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementFirmaStat = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementFirmaLw = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementFirmaNotizen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementFirmaDocs = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementLohnblattBem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlZusatzfelder = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementZFV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementZFF = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlReserveLcPerson = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementLCPV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementLCPF = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementReserveLcStelle = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementLCSV = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementLCSF = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementIndTabellen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
			this.ContentContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
			this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
			this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
			this.fluentDesignFormContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// accordionControl1
			// 
			resources.ApplyResources(this.accordionControl1, "accordionControl1");
			this.accordionControl1.AllowItemSelection = true;
			this.accordionControl1.Appearance.Group.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Default.Font")));
			this.accordionControl1.Appearance.Group.Default.Options.UseFont = true;
			this.accordionControl1.Appearance.Group.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Disabled.Font")));
			this.accordionControl1.Appearance.Group.Disabled.Options.UseFont = true;
			this.accordionControl1.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Hovered.Font")));
			this.accordionControl1.Appearance.Group.Hovered.Options.UseFont = true;
			this.accordionControl1.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Normal.Font")));
			this.accordionControl1.Appearance.Group.Normal.Options.UseFont = true;
			this.accordionControl1.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl1.Appearance.Group.Pressed.Font")));
			this.accordionControl1.Appearance.Group.Pressed.Options.UseFont = true;
			this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
			this.accordionControlElementFirma,
			this.accordionControlZusatzfelder,
			this.accordionControlReserveLcPerson,
			this.accordionControlElementReserveLcStelle,
			this.accordionControlElementIndTabellen});
			this.accordionControl1.Name = "accordionControl1";
			this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
			// 
			// accordionControlElementFirma
			// 
			resources.ApplyResources(this.accordionControlElementFirma, "accordionControlElementFirma");
			this.accordionControlElementFirma.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
			this.accordionControlElementFirmaInfo,
			this.accordionControlElementAuszahlung,
			this.accordionControlElementBUR,
			this.accordionControlElementFirmaStat,
			this.accordionControlElementFirmaLw,
			this.accordionControlElementFirmaNotizen,
			this.accordionControlElementFirmaDocs,
			this.accordionControlElementLohnblattBem});
			this.accordionControlElementFirma.Expanded = true;
			this.accordionControlElementFirma.ImageOptions.ImageKey = resources.GetString("accordionControlElementFirma.ImageOptions.ImageKey");
			this.accordionControlElementFirma.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementFirma.Name = "accordionControlElementFirma";
			// 
			// accordionControlElementFirmaInfo
			// 
			resources.ApplyResources(this.accordionControlElementFirmaInfo, "accordionControlElementFirmaInfo");
			this.accordionControlElementFirmaInfo.ImageOptions.ImageKey = resources.GetString("accordionControlElementFirmaInfo.ImageOptions.ImageKey");
			this.accordionControlElementFirmaInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementFirmaInfo.Name = "accordionControlElementFirmaInfo";
			this.accordionControlElementFirmaInfo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementFirmaInfo.Click += new System.EventHandler(this.accordionControlElementFirmaInfo_Click);
			// 
			// accordionControlElementAuszahlung
			// 
			resources.ApplyResources(this.accordionControlElementAuszahlung, "accordionControlElementAuszahlung");
			this.accordionControlElementAuszahlung.ImageOptions.ImageKey = resources.GetString("accordionControlElementAuszahlung.ImageOptions.ImageKey");
			this.accordionControlElementAuszahlung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementAuszahlung.Name = "accordionControlElementAuszahlung";
			this.accordionControlElementAuszahlung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementAuszahlung.Click += new System.EventHandler(this.accordionControlElementAuszahlung_Click);
			// 
			// accordionControlElementBUR
			// 
			resources.ApplyResources(this.accordionControlElementBUR, "accordionControlElementBUR");
			this.accordionControlElementBUR.ImageOptions.ImageKey = resources.GetString("accordionControlElementBUR.ImageOptions.ImageKey");
			this.accordionControlElementBUR.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementBUR.Name = "accordionControlElementBUR";
			this.accordionControlElementBUR.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementBUR.Click += new System.EventHandler(this.accordionControlElementBUR_Click);
			// 
			// accordionControlElementFirmaStat
			// 
			resources.ApplyResources(this.accordionControlElementFirmaStat, "accordionControlElementFirmaStat");
			this.accordionControlElementFirmaStat.ImageOptions.ImageKey = resources.GetString("accordionControlElementFirmaStat.ImageOptions.ImageKey");
			this.accordionControlElementFirmaStat.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementFirmaStat.Name = "accordionControlElementFirmaStat";
			this.accordionControlElementFirmaStat.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementFirmaStat.Click += new System.EventHandler(this.accordionControlElementFirmaStat_Click);
			// 
			// accordionControlElementFirmaLw
			// 
			resources.ApplyResources(this.accordionControlElementFirmaLw, "accordionControlElementFirmaLw");
			this.accordionControlElementFirmaLw.ImageOptions.ImageKey = resources.GetString("accordionControlElementFirmaLw.ImageOptions.ImageKey");
			this.accordionControlElementFirmaLw.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementFirmaLw.Name = "accordionControlElementFirmaLw";
			this.accordionControlElementFirmaLw.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementFirmaLw.Click += new System.EventHandler(this.accordionControlElementFirmaLw_Click);
			// 
			// accordionControlElementFirmaNotizen
			// 
			resources.ApplyResources(this.accordionControlElementFirmaNotizen, "accordionControlElementFirmaNotizen");
			this.accordionControlElementFirmaNotizen.ImageOptions.ImageKey = resources.GetString("accordionControlElementFirmaNotizen.ImageOptions.ImageKey");
			this.accordionControlElementFirmaNotizen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementFirmaNotizen.Name = "accordionControlElementFirmaNotizen";
			this.accordionControlElementFirmaNotizen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementFirmaNotizen.Click += new System.EventHandler(this.accordionControlElementFirmaNotizen_Click);
			// 
			// accordionControlElementFirmaDocs
			// 
			resources.ApplyResources(this.accordionControlElementFirmaDocs, "accordionControlElementFirmaDocs");
			this.accordionControlElementFirmaDocs.ImageOptions.ImageKey = resources.GetString("accordionControlElementFirmaDocs.ImageOptions.ImageKey");
			this.accordionControlElementFirmaDocs.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementFirmaDocs.Name = "accordionControlElementFirmaDocs";
			this.accordionControlElementFirmaDocs.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementFirmaDocs.Click += new System.EventHandler(this.accordionControlElementFirmaDocs_Click);
			// 
			// accordionControlElementLohnblattBem
			// 
			resources.ApplyResources(this.accordionControlElementLohnblattBem, "accordionControlElementLohnblattBem");
			this.accordionControlElementLohnblattBem.ImageOptions.ImageKey = resources.GetString("accordionControlElementLohnblattBem.ImageOptions.ImageKey");
			this.accordionControlElementLohnblattBem.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementLohnblattBem.Name = "accordionControlElementLohnblattBem";
			this.accordionControlElementLohnblattBem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementLohnblattBem.Click += new System.EventHandler(this.accordionControlElementLohnblattBem_Click);
			// 
			// accordionControlZusatzfelder
			// 
			resources.ApplyResources(this.accordionControlZusatzfelder, "accordionControlZusatzfelder");
			this.accordionControlZusatzfelder.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
			this.accordionControlElementZFV,
			this.accordionControlElementZFF});
			this.accordionControlZusatzfelder.ImageOptions.ImageKey = resources.GetString("accordionControlZusatzfelder.ImageOptions.ImageKey");
			this.accordionControlZusatzfelder.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlZusatzfelder.Name = "accordionControlZusatzfelder";
			// 
			// accordionControlElementZFV
			// 
			resources.ApplyResources(this.accordionControlElementZFV, "accordionControlElementZFV");
			this.accordionControlElementZFV.Name = "accordionControlElementZFV";
			this.accordionControlElementZFV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementZFV.Click += new System.EventHandler(this.accordionControlElementZFV_Click);
			// 
			// accordionControlElementZFF
			// 
			resources.ApplyResources(this.accordionControlElementZFF, "accordionControlElementZFF");
			this.accordionControlElementZFF.Name = "accordionControlElementZFF";
			this.accordionControlElementZFF.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementZFF.Click += new System.EventHandler(this.accordionControlElementZFF_Click);
			// 
			// accordionControlReserveLcPerson
			// 
			resources.ApplyResources(this.accordionControlReserveLcPerson, "accordionControlReserveLcPerson");
			this.accordionControlReserveLcPerson.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
			this.accordionControlElementLCPV,
			this.accordionControlElementLCPF});
			this.accordionControlReserveLcPerson.ImageOptions.ImageKey = resources.GetString("accordionControlReserveLcPerson.ImageOptions.ImageKey");
			this.accordionControlReserveLcPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlReserveLcPerson.Name = "accordionControlReserveLcPerson";
			// 
			// accordionControlElementLCPV
			// 
			resources.ApplyResources(this.accordionControlElementLCPV, "accordionControlElementLCPV");
			this.accordionControlElementLCPV.Name = "accordionControlElementLCPV";
			this.accordionControlElementLCPV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementLCPV.Click += new System.EventHandler(this.accordionControlElementLCPV_Click);
			// 
			// accordionControlElementLCPF
			// 
			resources.ApplyResources(this.accordionControlElementLCPF, "accordionControlElementLCPF");
			this.accordionControlElementLCPF.Name = "accordionControlElementLCPF";
			this.accordionControlElementLCPF.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementLCPF.Click += new System.EventHandler(this.accordionControlElementLCPF_Click);
			// 
			// accordionControlElementReserveLcStelle
			// 
			resources.ApplyResources(this.accordionControlElementReserveLcStelle, "accordionControlElementReserveLcStelle");
			this.accordionControlElementReserveLcStelle.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
			this.accordionControlElementLCSV,
			this.accordionControlElementLCSF});
			this.accordionControlElementReserveLcStelle.ImageOptions.ImageKey = resources.GetString("accordionControlElementReserveLcStelle.ImageOptions.ImageKey");
			this.accordionControlElementReserveLcStelle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementReserveLcStelle.Name = "accordionControlElementReserveLcStelle";
			// 
			// accordionControlElementLCSV
			// 
			resources.ApplyResources(this.accordionControlElementLCSV, "accordionControlElementLCSV");
			this.accordionControlElementLCSV.Name = "accordionControlElementLCSV";
			this.accordionControlElementLCSV.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementLCSV.Click += new System.EventHandler(this.accordionControlElementLCSV_Click);
			// 
			// accordionControlElementLCSF
			// 
			resources.ApplyResources(this.accordionControlElementLCSF, "accordionControlElementLCSF");
			this.accordionControlElementLCSF.Name = "accordionControlElementLCSF";
			this.accordionControlElementLCSF.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementLCSF.Click += new System.EventHandler(this.accordionControlElementLCSF_Click);
			// 
			// accordionControlElementIndTabellen
			// 
			resources.ApplyResources(this.accordionControlElementIndTabellen, "accordionControlElementIndTabellen");
			this.accordionControlElementIndTabellen.ImageOptions.ImageKey = resources.GetString("accordionControlElementIndTabellen.ImageOptions.ImageKey");
			this.accordionControlElementIndTabellen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accordionControlElementIndTabellen.Name = "accordionControlElementIndTabellen";
			this.accordionControlElementIndTabellen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementIndTabellen.Click += new System.EventHandler(this.accordionControlElementIndTabellen_Click);
			// 
			// fluentDesignFormControl1
			// 
			resources.ApplyResources(this.fluentDesignFormControl1, "fluentDesignFormControl1");
			this.fluentDesignFormControl1.FluentDesignForm = this;
			this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
			this.fluentDesignFormControl1.TabStop = false;
			// 
			// ContentContainer
			// 
			resources.ApplyResources(this.ContentContainer, "ContentContainer");
			this.ContentContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ContentContainer.Appearance.Options.UseBackColor = true;
			this.ContentContainer.Name = "ContentContainer";
			// 
			// fluentDesignFormContainer1
			// 
			resources.ApplyResources(this.fluentDesignFormContainer1, "fluentDesignFormContainer1");
			this.fluentDesignFormContainer1.Controls.Add(this.pageTitleControl1);
			this.fluentDesignFormContainer1.Controls.Add(this.panelControl1);
			this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
			// 
			// pageTitleControl1
			// 
			resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
			this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
			this.pageTitleControl1.Appearance.Options.UseFont = true;
			this.pageTitleControl1.Name = "pageTitleControl1";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.accordionControl1);
			this.panelControl1.Controls.Add(this.ContentContainer);
			this.panelControl1.Name = "panelControl1";
			// 
			// MainFirmaForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlContainer = this.fluentDesignFormContainer1;
			this.Controls.Add(this.fluentDesignFormContainer1);
			this.Controls.Add(this.fluentDesignFormControl1);
			this.FluentDesignFormControl = this.fluentDesignFormControl1;
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MainFirmaForm.IconOptions.SvgImage")));
			this.Name = "MainFirmaForm";
			this.NavigationControl = this.accordionControl1;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFirmaForm_FormClosed);
			this.Load += new System.EventHandler(this.MainFirmaForm_Load);
			this.Shown += new System.EventHandler(this.MainFirmaForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
			this.fluentDesignFormContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFirmaInfo;
		private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBUR;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFirmaStat;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFirmaLw;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFirmaNotizen;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFirmaDocs;
		private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
		private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer ContentContainer;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuszahlung;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnblattBem;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFirma;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlZusatzfelder;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlReserveLcPerson;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReserveLcStelle;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementIndTabellen;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementZFV;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementZFF;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLCPV;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLCPF;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLCSV;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLCSF;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
	}
}
