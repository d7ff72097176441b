namespace SM2.Forms.Optionen
{
    partial class MainOptionForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainOptionForm));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementOptionen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAllgemein = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementView = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementBerechnung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPfadangaben = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnausweis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnblatt = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEmailServer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEPost = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFibu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementELM = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlLohnlauf = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementTranslate = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEmailTemplates = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnausweisEmailTemplate = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnblattEmailTemplate = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSupport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLogging = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFormulaCheck = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDataReorg = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSyncCounters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAPRestore = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.ContentContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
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
            resources.ApplyResources(this.accordionControl1, "accordionControl1");
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementOptionen,
            this.accordionControlElementEmailTemplates,
            this.accordionControlElementSupport});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.OptionsHamburgerMenu.HighlightRootElements = DevExpress.Utils.DefaultBoolean.False;
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            // 
            // accordionControlElementOptionen
            // 
            this.accordionControlElementOptionen.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementAllgemein,
            this.accordionControlElementView,
            this.accordionControlElementBerechnung,
            this.accordionControlElementPfadangaben,
            this.accordionControlElementLohnausweis,
            this.accordionControlElementLohnblatt,
            this.accordionControlElementEmailServer,
            this.accordionControlElementEPost,
            this.accordionControlElementFibu,
            this.accordionControlElementELM,
            this.accordionControlLohnlauf,
            this.accordionControlElementTranslate});
            this.accordionControlElementOptionen.Expanded = true;
            this.accordionControlElementOptionen.Name = "accordionControlElementOptionen";
            resources.ApplyResources(this.accordionControlElementOptionen, "accordionControlElementOptionen");
            // 
            // accordionControlElementAllgemein
            // 
            this.accordionControlElementAllgemein.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAllgemein.Name = "accordionControlElementAllgemein";
            this.accordionControlElementAllgemein.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAllgemein, "accordionControlElementAllgemein");
            this.accordionControlElementAllgemein.Click += new System.EventHandler(this.accordionControlElementAllgemein_Click);
            // 
            // accordionControlElementView
            // 
            this.accordionControlElementView.Name = "accordionControlElementView";
            this.accordionControlElementView.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementView, "accordionControlElementView");
            this.accordionControlElementView.Click += new System.EventHandler(this.accordionControlElementView_Click);
            // 
            // accordionControlElementBerechnung
            // 
            this.accordionControlElementBerechnung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementBerechnung.Name = "accordionControlElementBerechnung";
            this.accordionControlElementBerechnung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementBerechnung, "accordionControlElementBerechnung");
            this.accordionControlElementBerechnung.Click += new System.EventHandler(this.accordionControlElementBerechnung_Click);
            // 
            // accordionControlElementPfadangaben
            // 
            this.accordionControlElementPfadangaben.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementPfadangaben.Name = "accordionControlElementPfadangaben";
            this.accordionControlElementPfadangaben.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPfadangaben, "accordionControlElementPfadangaben");
            this.accordionControlElementPfadangaben.Click += new System.EventHandler(this.accordionControlElementPfadangaben_Click);
            // 
            // accordionControlElementLohnausweis
            // 
            this.accordionControlElementLohnausweis.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLohnausweis.Name = "accordionControlElementLohnausweis";
            this.accordionControlElementLohnausweis.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLohnausweis, "accordionControlElementLohnausweis");
            this.accordionControlElementLohnausweis.Click += new System.EventHandler(this.accordionControlElementLohnausweis_Click);
            // 
            // accordionControlElementLohnblatt
            // 
            this.accordionControlElementLohnblatt.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLohnblatt.Name = "accordionControlElementLohnblatt";
            this.accordionControlElementLohnblatt.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLohnblatt, "accordionControlElementLohnblatt");
            this.accordionControlElementLohnblatt.Click += new System.EventHandler(this.accordionControlElementLohnblatt_Click);
            // 
            // accordionControlElementEmailServer
            // 
            this.accordionControlElementEmailServer.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementEmailServer.Name = "accordionControlElementEmailServer";
            this.accordionControlElementEmailServer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementEmailServer, "accordionControlElementEmailServer");
            this.accordionControlElementEmailServer.Click += new System.EventHandler(this.accordionControlElementEmailServer_Click);
            // 
            // accordionControlElementEPost
            // 
            this.accordionControlElementEPost.Name = "accordionControlElementEPost";
            this.accordionControlElementEPost.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementEPost, "accordionControlElementEPost");
            this.accordionControlElementEPost.Click += new System.EventHandler(this.accordionControlElementEPost_Click);
            // 
            // accordionControlElementFibu
            // 
            this.accordionControlElementFibu.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementFibu.Name = "accordionControlElementFibu";
            this.accordionControlElementFibu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementFibu, "accordionControlElementFibu");
            this.accordionControlElementFibu.Click += new System.EventHandler(this.accordionControlElementFibu_Click);
            // 
            // accordionControlElementELM
            // 
            this.accordionControlElementELM.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementELM.Name = "accordionControlElementELM";
            this.accordionControlElementELM.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementELM, "accordionControlElementELM");
            this.accordionControlElementELM.Click += new System.EventHandler(this.accordionControlElementELM_Click);
            // 
            // accordionControlLohnlauf
            // 
            this.accordionControlLohnlauf.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlLohnlauf.Name = "accordionControlLohnlauf";
            this.accordionControlLohnlauf.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlLohnlauf, "accordionControlLohnlauf");
            this.accordionControlLohnlauf.Click += new System.EventHandler(this.accordionControlLohnlauf_Click);
            // 
            // accordionControlElementTranslate
            // 
            this.accordionControlElementTranslate.Name = "accordionControlElementTranslate";
            this.accordionControlElementTranslate.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementTranslate, "accordionControlElementTranslate");
            this.accordionControlElementTranslate.Click += new System.EventHandler(this.accordionControlElementTranslate_Click);
            // 
            // accordionControlElementEmailTemplates
            // 
            this.accordionControlElementEmailTemplates.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementLohnausweisEmailTemplate,
            this.accordionControlElementLohnblattEmailTemplate});
            this.accordionControlElementEmailTemplates.Expanded = true;
            this.accordionControlElementEmailTemplates.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementEmailTemplates.Name = "accordionControlElementEmailTemplates";
            resources.ApplyResources(this.accordionControlElementEmailTemplates, "accordionControlElementEmailTemplates");
            // 
            // accordionControlElementLohnausweisEmailTemplate
            // 
            this.accordionControlElementLohnausweisEmailTemplate.Name = "accordionControlElementLohnausweisEmailTemplate";
            this.accordionControlElementLohnausweisEmailTemplate.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLohnausweisEmailTemplate, "accordionControlElementLohnausweisEmailTemplate");
            this.accordionControlElementLohnausweisEmailTemplate.Click += new System.EventHandler(this.accordionControlElementLohnausweisEmailTemplate_Click);
            // 
            // accordionControlElementLohnblattEmailTemplate
            // 
            this.accordionControlElementLohnblattEmailTemplate.Name = "accordionControlElementLohnblattEmailTemplate";
            this.accordionControlElementLohnblattEmailTemplate.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLohnblattEmailTemplate, "accordionControlElementLohnblattEmailTemplate");
            this.accordionControlElementLohnblattEmailTemplate.Click += new System.EventHandler(this.accordionControlElementLohnblattEmailTemplate_Click);
            // 
            // accordionControlElementSupport
            // 
            this.accordionControlElementSupport.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementLogging,
            this.accordionControlElementFormulaCheck,
            this.accordionControlElementDataReorg,
            this.accordionControlElementSyncCounters,
            this.accordionControlElementAPRestore});
            this.accordionControlElementSupport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementSupport.Name = "accordionControlElementSupport";
            resources.ApplyResources(this.accordionControlElementSupport, "accordionControlElementSupport");
            // 
            // accordionControlElementLogging
            // 
            this.accordionControlElementLogging.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLogging.Name = "accordionControlElementLogging";
            this.accordionControlElementLogging.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLogging, "accordionControlElementLogging");
            this.accordionControlElementLogging.Click += new System.EventHandler(this.accordionControlElementLogging_Click);
            // 
            // accordionControlElementFormulaCheck
            // 
            this.accordionControlElementFormulaCheck.Name = "accordionControlElementFormulaCheck";
            this.accordionControlElementFormulaCheck.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementFormulaCheck, "accordionControlElementFormulaCheck");
            this.accordionControlElementFormulaCheck.Click += new System.EventHandler(this.accordionControlElementFormulaCheck_Click);
            // 
            // accordionControlElementDataReorg
            // 
            this.accordionControlElementDataReorg.Name = "accordionControlElementDataReorg";
            this.accordionControlElementDataReorg.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementDataReorg, "accordionControlElementDataReorg");
            this.accordionControlElementDataReorg.Click += new System.EventHandler(this.accordionControlElementDataReorg_Click);
            // 
            // accordionControlElementSyncCounters
            // 
            this.accordionControlElementSyncCounters.Name = "accordionControlElementSyncCounters";
            this.accordionControlElementSyncCounters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSyncCounters, "accordionControlElementSyncCounters");
            this.accordionControlElementSyncCounters.Click += new System.EventHandler(this.accordionControlElementSyncCounters_Click);
            // 
            // accordionControlElementAPRestore
            // 
            this.accordionControlElementAPRestore.Name = "accordionControlElementAPRestore";
            this.accordionControlElementAPRestore.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAPRestore, "accordionControlElementAPRestore");
            this.accordionControlElementAPRestore.Click += new System.EventHandler(this.accordionControlElementAPRestore_Click);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            resources.ApplyResources(this.fluentDesignFormControl1, "fluentDesignFormControl1");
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
            this.fluentDesignFormContainer1.Controls.Add(this.panelControl1);
            this.fluentDesignFormContainer1.Controls.Add(this.pageTitleControl1);
            resources.ApplyResources(this.fluentDesignFormContainer1, "fluentDesignFormContainer1");
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.accordionControl1);
            this.panelControl1.Controls.Add(this.ContentContainer);
            this.panelControl1.Name = "panelControl1";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElement1, "accordionControlElement1");
            // 
            // MainOptionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MainOptionForm.IconOptions.SvgImage")));
            this.Name = "MainOptionForm";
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

        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer ContentContainer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAllgemein;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBerechnung;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPfadangaben;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnausweis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEmailServer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEmailTemplates;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFibu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementELM;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnblatt;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlLohnlauf;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLogging;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnausweisEmailTemplate;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnblattEmailTemplate;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSupport;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFormulaCheck;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDataReorg;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementTranslate;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementOptionen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementView;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSyncCounters;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAPRestore;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEPost;
    }
}
