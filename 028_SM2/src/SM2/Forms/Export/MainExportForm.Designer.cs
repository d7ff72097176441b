namespace SM2.Forms.Export
{
    internal partial class MainExportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainExportForm));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementExport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPersonal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementRewe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementCytarel50 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.ContentContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.accordionControlElementPersonalHistory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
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
            this.accordionControlElementExport});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            // 
            // accordionControlElementExport
            // 
            this.accordionControlElementExport.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementPersonal,
            this.accordionControlElementPersonalHistory,
            this.accordionControlElementRewe,
            this.accordionControlElementCytarel50});
            this.accordionControlElementExport.Expanded = true;
            this.accordionControlElementExport.Name = "accordionControlElementExport";
            resources.ApplyResources(this.accordionControlElementExport, "accordionControlElementExport");
            // 
            // accordionControlElementPersonal
            // 
            this.accordionControlElementPersonal.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementPersonal.Name = "accordionControlElementPersonal";
            this.accordionControlElementPersonal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPersonal, "accordionControlElementPersonal");
            this.accordionControlElementPersonal.Click += new System.EventHandler(this.accordionControlElementPersonal_Click);
            // 
            // accordionControlElementRewe
            // 
            this.accordionControlElementRewe.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementRewe.Name = "accordionControlElementRewe";
            this.accordionControlElementRewe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementRewe, "accordionControlElementRewe");
            this.accordionControlElementRewe.Click += new System.EventHandler(this.accordionControlElementRewe_Click);
            // 
            // accordionControlElementCytarel50
            // 
            this.accordionControlElementCytarel50.Name = "accordionControlElementCytarel50";
            this.accordionControlElementCytarel50.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementCytarel50, "accordionControlElementCytarel50");
            this.accordionControlElementCytarel50.Click += new System.EventHandler(this.accordionControlElementCytarel50_Click);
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
            // accordionControlElementPersonalHistory
            // 
            this.accordionControlElementPersonalHistory.Name = "accordionControlElementPersonalHistory";
            this.accordionControlElementPersonalHistory.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPersonalHistory, "accordionControlElementPersonalHistory");
            this.accordionControlElementPersonalHistory.Click += new System.EventHandler(this.accordionControlElementPersonalHistory_Click);
            // 
            // MainExportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MainExportForm.IconOptions.SvgImage")));
            this.Name = "MainExportForm";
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
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPersonal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementRewe;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementExport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementCytarel50;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPersonalHistory;
    }
}
