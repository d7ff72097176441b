namespace SM2.Forms.HilfsTabellen {
    partial class MainHilfstabellenForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainHilfstabellenForm));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementAllgemein = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementOrtschaften = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFunktionen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAbteilungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementHierStellungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementVerwGrad = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementTitel = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAusbildungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementNationalitäten = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSprachen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPK = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementOrgCodes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStellebezeichnungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAustrittsgründen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSperrgründe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReportLabels = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFA = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementBankenstamm = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementWährungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementMwSt = new DevExpress.XtraBars.Navigation.AccordionControlElement();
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
            this.accordionControlElementAllgemein,
            this.accordionControlElementFA});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            //
            // accordionControlElementAllgemein
            //
            this.accordionControlElementAllgemein.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementOrtschaften,
            this.accordionControlElementFunktionen,
            this.accordionControlElementAbteilungen,
            this.accordionControlElementHierStellungen,
            this.accordionControlElementVerwGrad,
            this.accordionControlElementTitel,
            this.accordionControlElementAusbildungen,
            this.accordionControlElementNationalitäten,
            this.accordionControlElementSprachen,
            this.accordionControlElementPK,
            this.accordionControlElementOrgCodes,
            this.accordionControlElementStellebezeichnungen,
            this.accordionControlElementAustrittsgründen,
            this.accordionControlElementSperrgründe,
            this.accordionControlElementReportLabels});
            this.accordionControlElementAllgemein.Expanded = true;
            this.accordionControlElementAllgemein.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAllgemein.Name = "accordionControlElementAllgemein";
            resources.ApplyResources(this.accordionControlElementAllgemein, "accordionControlElementAllgemein");
            //
            // accordionControlElementOrtschaften
            //
            this.accordionControlElementOrtschaften.Name = "accordionControlElementOrtschaften";
            this.accordionControlElementOrtschaften.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementOrtschaften, "accordionControlElementOrtschaften");
            this.accordionControlElementOrtschaften.Click += new System.EventHandler(this.accordionControlElementOrtschaften_Click);
            //
            // accordionControlElementFunktionen
            //
            this.accordionControlElementFunktionen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementFunktionen.Name = "accordionControlElementFunktionen";
            this.accordionControlElementFunktionen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementFunktionen, "accordionControlElementFunktionen");
            this.accordionControlElementFunktionen.Click += new System.EventHandler(this.accordionControlElementFunktionen_Click);
            //
            // accordionControlElementAbteilungen
            //
            this.accordionControlElementAbteilungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAbteilungen.Name = "accordionControlElementAbteilungen";
            this.accordionControlElementAbteilungen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAbteilungen, "accordionControlElementAbteilungen");
            this.accordionControlElementAbteilungen.Click += new System.EventHandler(this.accordionControlElementAbteilungen_Click);
            //
            // accordionControlElementHierStellungen
            //
            this.accordionControlElementHierStellungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementHierStellungen.Name = "accordionControlElementHierStellungen";
            this.accordionControlElementHierStellungen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementHierStellungen, "accordionControlElementHierStellungen");
            this.accordionControlElementHierStellungen.Click += new System.EventHandler(this.accordionControlElementHierStellungen_Click);
            //
            // accordionControlElementVerwGrad
            //
            this.accordionControlElementVerwGrad.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementVerwGrad.Name = "accordionControlElementVerwGrad";
            this.accordionControlElementVerwGrad.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementVerwGrad, "accordionControlElementVerwGrad");
            this.accordionControlElementVerwGrad.Click += new System.EventHandler(this.accordionControlElementVerwGrad_Click);
            //
            // accordionControlElementTitel
            //
            this.accordionControlElementTitel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementTitel.Name = "accordionControlElementTitel";
            this.accordionControlElementTitel.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementTitel, "accordionControlElementTitel");
            this.accordionControlElementTitel.Click += new System.EventHandler(this.accordionControlElementTitel_Click);
            //
            // accordionControlElementAusbildungen
            //
            this.accordionControlElementAusbildungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAusbildungen.Name = "accordionControlElementAusbildungen";
            this.accordionControlElementAusbildungen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAusbildungen, "accordionControlElementAusbildungen");
            this.accordionControlElementAusbildungen.Click += new System.EventHandler(this.accordionControlElementAusbildungen_Click);
            //
            // accordionControlElementNationalitäten
            //
            this.accordionControlElementNationalitäten.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementNationalitäten.Name = "accordionControlElementNationalitäten";
            this.accordionControlElementNationalitäten.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementNationalitäten, "accordionControlElementNationalitäten");
            this.accordionControlElementNationalitäten.Click += new System.EventHandler(this.accordionControlElementNationalitäten_Click);
            //
            // accordionControlElementSprachen
            //
            this.accordionControlElementSprachen.Name = "accordionControlElementSprachen";
            this.accordionControlElementSprachen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSprachen, "accordionControlElementSprachen");
            this.accordionControlElementSprachen.Click += new System.EventHandler(this.accordionControlElementSprachen_Click);
            //
            // accordionControlElementPK
            //
            this.accordionControlElementPK.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementPK.Name = "accordionControlElementPK";
            this.accordionControlElementPK.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPK, "accordionControlElementPK");
            this.accordionControlElementPK.Click += new System.EventHandler(this.accordionControlElementPK_Click);
            //
            // accordionControlElementOrgCodes
            //
            this.accordionControlElementOrgCodes.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementOrgCodes.Name = "accordionControlElementOrgCodes";
            this.accordionControlElementOrgCodes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementOrgCodes, "accordionControlElementOrgCodes");
            this.accordionControlElementOrgCodes.Click += new System.EventHandler(this.accordionControlElementOrgCodes_Click);
            //
            // accordionControlElementStellebezeichnungen
            //
            this.accordionControlElementStellebezeichnungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementStellebezeichnungen.Name = "accordionControlElementStellebezeichnungen";
            this.accordionControlElementStellebezeichnungen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementStellebezeichnungen, "accordionControlElementStellebezeichnungen");
            this.accordionControlElementStellebezeichnungen.Click += new System.EventHandler(this.accordionControlElementStellebezeichnungen_Click);
            //
            // accordionControlElementAustrittsgründen
            //
            this.accordionControlElementAustrittsgründen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAustrittsgründen.Name = "accordionControlElementAustrittsgründen";
            this.accordionControlElementAustrittsgründen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAustrittsgründen, "accordionControlElementAustrittsgründen");
            this.accordionControlElementAustrittsgründen.Click += new System.EventHandler(this.accordionControlElementAustrittsgründen_Click);
            //
            // accordionControlElementSperrgründe
            //
            this.accordionControlElementSperrgründe.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementSperrgründe.Name = "accordionControlElementSperrgründe";
            this.accordionControlElementSperrgründe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSperrgründe, "accordionControlElementSperrgründe");
            this.accordionControlElementSperrgründe.Click += new System.EventHandler(this.accordionControlElementSperrgründe_Click);
            //
            // accordionControlElementReportLabels
            //
            this.accordionControlElementReportLabels.Name = "accordionControlElementReportLabels";
            this.accordionControlElementReportLabels.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementReportLabels, "accordionControlElementReportLabels");
            this.accordionControlElementReportLabels.Click += new System.EventHandler(this.accordionControlElementReportLabels_Click);
            //
            // accordionControlElementFA
            //
            this.accordionControlElementFA.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementBankenstamm,
            this.accordionControlElementWährungen,
            this.accordionControlElementMwSt});
            this.accordionControlElementFA.Expanded = true;
            this.accordionControlElementFA.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementFA.Name = "accordionControlElementFA";
            resources.ApplyResources(this.accordionControlElementFA, "accordionControlElementFA");
            //
            // accordionControlElementBankenstamm
            //
            this.accordionControlElementBankenstamm.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementBankenstamm.Name = "accordionControlElementBankenstamm";
            this.accordionControlElementBankenstamm.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementBankenstamm, "accordionControlElementBankenstamm");
            this.accordionControlElementBankenstamm.Click += new System.EventHandler(this.accordionControlElementBankenstamm_Click);
            //
            // accordionControlElementWährungen
            //
            this.accordionControlElementWährungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementWährungen.Name = "accordionControlElementWährungen";
            this.accordionControlElementWährungen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementWährungen, "accordionControlElementWährungen");
            this.accordionControlElementWährungen.Click += new System.EventHandler(this.accordionControlElementWährungen_Click);
            //
            // accordionControlElementMwSt
            //
            this.accordionControlElementMwSt.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementMwSt.Name = "accordionControlElementMwSt";
            this.accordionControlElementMwSt.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementMwSt, "accordionControlElementMwSt");
            this.accordionControlElementMwSt.Click += new System.EventHandler(this.accordionControlElementMwSt_Click);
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
            // NOTE: fine-tuned for Dark Theme
            this.ContentContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ContentContainer.Appearance.Options.UseBackColor = true;
            // END NOTE
            this.ContentContainer.Name = "ContentContainer";
            //
            // fluentDesignFormContainer1
            //
            this.fluentDesignFormContainer1.Controls.Add(this.pageTitleControl1);
            this.fluentDesignFormContainer1.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.fluentDesignFormContainer1, "fluentDesignFormContainer1");
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            //
            // pageTitleControl1
            //
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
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
            // MainHilfstabellenForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MainHilfstabellenForm.IconOptions.SvgImage")));
            this.Name = "MainHilfstabellenForm";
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
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer ContentContainer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementOrtschaften;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBankenstamm;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementWährungen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMwSt;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFunktionen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAbteilungen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementHierStellungen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementNationalitäten;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSprachen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPK;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementOrgCodes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAusbildungen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStellebezeichnungen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAustrittsgründen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSperrgründe;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementTitel;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementVerwGrad;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAllgemein;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFA;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReportLabels;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
    }
}
