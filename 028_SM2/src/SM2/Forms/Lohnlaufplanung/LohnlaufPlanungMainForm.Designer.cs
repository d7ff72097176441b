using CommonsUI.UserControls;

using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;

using SM2.Properties;

namespace SM2.Forms.Lohnlaufplanung
{
    partial class LohnlaufPlanungMainForm
    {
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer ContentContainer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnläufe;
        private AccordionControlElement accordionControlElementSpezLL;
        private AccordionControlElement accordionControlElementLL;
        private PanelControl panelControl1;
        private PageTitleControl pageTitleControl1;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnlaufPlanungMainForm));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementLL = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnläufe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSpezLL = new DevExpress.XtraBars.Navigation.AccordionControlElement();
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
            this.accordionControlElementLL});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hover;
            // 
            // accordionControlElementLL
            // 
            this.accordionControlElementLL.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementLohnläufe,
            this.accordionControlElementSpezLL});
            this.accordionControlElementLL.Expanded = true;
            this.accordionControlElementLL.Name = "accordionControlElementLL";
            resources.ApplyResources(this.accordionControlElementLL, "accordionControlElementLL");
            // 
            // accordionControlElementLohnläufe
            // 
            this.accordionControlElementLohnläufe.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLohnläufe.Name = "accordionControlElementLohnläufe";
            this.accordionControlElementLohnläufe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLohnläufe, "accordionControlElementLohnläufe");
            this.accordionControlElementLohnläufe.Click += new System.EventHandler(this.accordionControlElementLohnläufe_Click);
            // 
            // accordionControlElementSpezLL
            // 
            this.accordionControlElementSpezLL.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementSpezLL.Name = "accordionControlElementSpezLL";
            this.accordionControlElementSpezLL.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSpezLL, "accordionControlElementSpezLL");
            this.accordionControlElementSpezLL.Click += new System.EventHandler(this.accordionControlElementSpezLL_Click);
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("LohnlaufPlanungMainForm.IconOptions.SvgImage")));
            this.Name = "LohnlaufPlanungMainForm";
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
    }
}
