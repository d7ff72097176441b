namespace SM2.Forms.GlobalAction
{
    internal partial class MainGlobalActionForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainGlobalActionForm));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementPersonLc = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAhv = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementUvg = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementUvgz = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementUvgz2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementKtg = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementKtg2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementBvg = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementBvg2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPk = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFAK = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPayment = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStelleLc = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStelleLohncodes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementBUR = new DevExpress.XtraBars.Navigation.AccordionControlElement();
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
            this.accordionControlElementPersonLc,
            this.accordionControlElementStelleLc});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            // 
            // accordionControlElementPersonLc
            // 
            this.accordionControlElementPersonLc.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementAhv,
            this.accordionControlElementUvg,
            this.accordionControlElementUvgz,
            this.accordionControlElementUvgz2,
            this.accordionControlElementKtg,
            this.accordionControlElementKtg2,
            this.accordionControlElementBvg,
            this.accordionControlElementBvg2,
            this.accordionControlElementPk,
            this.accordionControlElementFAK,
            this.accordionControlElementPayment});
            this.accordionControlElementPersonLc.Expanded = true;
            this.accordionControlElementPersonLc.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementPersonLc.Name = "accordionControlElementPersonLc";
            resources.ApplyResources(this.accordionControlElementPersonLc, "accordionControlElementPersonLc");
            // 
            // accordionControlElementAhv
            // 
            this.accordionControlElementAhv.Name = "accordionControlElementAhv";
            this.accordionControlElementAhv.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAhv, "accordionControlElementAhv");
            this.accordionControlElementAhv.Click += new System.EventHandler(this.accordionControlElementAhv_Click);
            // 
            // accordionControlElementUvg
            // 
            this.accordionControlElementUvg.Name = "accordionControlElementUvg";
            this.accordionControlElementUvg.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementUvg, "accordionControlElementUvg");
            this.accordionControlElementUvg.Click += new System.EventHandler(this.accordionControlElementUvg_Click);
            // 
            // accordionControlElementUvgz
            // 
            this.accordionControlElementUvgz.Name = "accordionControlElementUvgz";
            this.accordionControlElementUvgz.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementUvgz, "accordionControlElementUvgz");
            this.accordionControlElementUvgz.Click += new System.EventHandler(this.accordionControlElementUvgz_Click);
            // 
            // accordionControlElementUvgz2
            // 
            this.accordionControlElementUvgz2.Name = "accordionControlElementUvgz2";
            this.accordionControlElementUvgz2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementUvgz2, "accordionControlElementUvgz2");
            this.accordionControlElementUvgz2.Click += new System.EventHandler(this.accordionControlElementUvgz2_Click);
            // 
            // accordionControlElementKtg
            // 
            this.accordionControlElementKtg.Name = "accordionControlElementKtg";
            this.accordionControlElementKtg.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementKtg, "accordionControlElementKtg");
            this.accordionControlElementKtg.Click += new System.EventHandler(this.accordionControlElementKtg_Click);
            // 
            // accordionControlElementKtg2
            // 
            this.accordionControlElementKtg2.Name = "accordionControlElementKtg2";
            this.accordionControlElementKtg2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementKtg2, "accordionControlElementKtg2");
            this.accordionControlElementKtg2.Click += new System.EventHandler(this.accordionControlElementKtg2_Click);
            // 
            // accordionControlElementBvg
            // 
            this.accordionControlElementBvg.Name = "accordionControlElementBvg";
            this.accordionControlElementBvg.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementBvg, "accordionControlElementBvg");
            this.accordionControlElementBvg.Click += new System.EventHandler(this.accordionControlElementBvg_Click);
            // 
            // accordionControlElementBvg2
            // 
            this.accordionControlElementBvg2.Name = "accordionControlElementBvg2";
            this.accordionControlElementBvg2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementBvg2, "accordionControlElementBvg2");
            this.accordionControlElementBvg2.Click += new System.EventHandler(this.accordionControlElementBvg2_Click);
            // 
            // accordionControlElementPk
            // 
            this.accordionControlElementPk.Name = "accordionControlElementPk";
            this.accordionControlElementPk.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPk, "accordionControlElementPk");
            this.accordionControlElementPk.Click += new System.EventHandler(this.accordionControlElementPk_Click);
            // 
            // accordionControlElementFAK
            // 
            this.accordionControlElementFAK.Name = "accordionControlElementFAK";
            this.accordionControlElementFAK.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementFAK, "accordionControlElementFAK");
            this.accordionControlElementFAK.Click += new System.EventHandler(this.accordionControlElementFAK_Click);
            // 
            // accordionControlElementPayment
            // 
            this.accordionControlElementPayment.Name = "accordionControlElementPayment";
            this.accordionControlElementPayment.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPayment, "accordionControlElementPayment");
            this.accordionControlElementPayment.Click += new System.EventHandler(this.accordionControlElementPayment_Click);
            // 
            // accordionControlElementStelleLc
            // 
            this.accordionControlElementStelleLc.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementStelleLohncodes,
            this.accordionControlElementBUR});
            this.accordionControlElementStelleLc.Expanded = true;
            this.accordionControlElementStelleLc.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementStelleLc.Name = "accordionControlElementStelleLc";
            resources.ApplyResources(this.accordionControlElementStelleLc, "accordionControlElementStelleLc");
            // 
            // accordionControlElementStelleLohncodes
            // 
            this.accordionControlElementStelleLohncodes.Name = "accordionControlElementStelleLohncodes";
            this.accordionControlElementStelleLohncodes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementStelleLohncodes, "accordionControlElementStelleLohncodes");
            this.accordionControlElementStelleLohncodes.Click += new System.EventHandler(this.accordionControlElementStelleLohncodes_Click);
            // 
            // accordionControlElementBUR
            // 
            this.accordionControlElementBUR.Name = "accordionControlElementBUR";
            this.accordionControlElementBUR.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementBUR, "accordionControlElementBUR");
            this.accordionControlElementBUR.Click += new System.EventHandler(this.accordionControlElementBUR_Click);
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
            // MainGlobalActionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("MainGlobalActionForm.IconOptions.SvgImage")));
            this.Name = "MainGlobalActionForm";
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
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPersonLc;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAhv;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementUvg;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementUvgz;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementUvgz2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementKtg;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementKtg2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBvg;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBvg2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPk;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStelleLc;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStelleLohncodes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFAK;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPayment;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementBUR;
    }
}
