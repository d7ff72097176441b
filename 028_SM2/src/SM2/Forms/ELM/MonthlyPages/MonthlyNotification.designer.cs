using System.Drawing;
using System.Windows.Forms;

namespace SM2.Forms.ELM.MonthlyPages
{
    partial class MonthlyNotification
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyNotification));
            this.stepProgressBar = new DevExpress.XtraEditors.StepProgressBar();
            this.stepProgressBarItemSelect = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItemSend = new DevExpress.XtraEditors.StepProgressBarItem();
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // stepProgressBar
            // 
            this.stepProgressBar.AllowUserInteraction = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.stepProgressBar, "stepProgressBar");
            this.stepProgressBar.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.stepProgressBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearance.Font")));
            this.stepProgressBar.Appearance.Options.UseBackColor = true;
            this.stepProgressBar.Appearance.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Font")));
            this.stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Font")));
            this.stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Font = ((System.Drawing.Font)(resources.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Font")));
            this.stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
            this.stepProgressBar.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.stepProgressBar.DistanceBetweenContentBlockElements = 7;
            this.stepProgressBar.IndentBetweenItems = 40;
            this.stepProgressBar.IndicatorToContentBlockDistance = 7;
            this.stepProgressBar.Items.AddRange(new DevExpress.XtraEditors.StepProgressBarItem[] {
            this.stepProgressBarItemSelect,
            this.stepProgressBarItemSend});
            this.stepProgressBar.LayoutMode = DevExpress.XtraEditors.StepProgressBarLayoutMode.FitItemsToWidth;
            this.stepProgressBar.Name = "stepProgressBar";
            this.stepProgressBar.ShadowSize = 9;
            // 
            // stepProgressBarItemSelect
            // 
            this.stepProgressBarItemSelect.ContentBlock2.ActiveStateImageOptions.SvgImageSize = new System.Drawing.Size(10, 10);
            this.stepProgressBarItemSelect.ContentBlock2.Caption = resources.GetString("stepProgressBarItemSelect.ContentBlock2.Caption");
            this.stepProgressBarItemSelect.Name = "stepProgressBarItemSelect";
            this.stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImage")));
            this.stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.stepProgressBarItemSelect.Options.Indicator.AutoCropImage = DevExpress.Utils.DefaultBoolean.False;
            this.stepProgressBarItemSelect.Options.Indicator.InactiveStateDrawMode = ((DevExpress.XtraEditors.IndicatorDrawMode)(resources.GetObject("stepProgressBarItemSelect.Options.Indicator.InactiveStateDrawMode")));
            this.stepProgressBarItemSelect.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            // 
            // stepProgressBarItemSend
            // 
            this.stepProgressBarItemSend.ContentBlock2.Caption = resources.GetString("stepProgressBarItemSend.ContentBlock2.Caption");
            this.stepProgressBarItemSend.Name = "stepProgressBarItemSend";
            this.stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImage")));
            this.stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.stepProgressBarItemSend.Options.Indicator.AutoCropImage = DevExpress.Utils.DefaultBoolean.False;
            this.stepProgressBarItemSend.Options.Indicator.InactiveStateDrawMode = ((DevExpress.XtraEditors.IndicatorDrawMode)(resources.GetObject("stepProgressBarItemSend.Options.Indicator.InactiveStateDrawMode")));
            this.stepProgressBarItemSend.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Name = "panelControlContent";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineThickness = 2;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // MonthlyNotification
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.stepProgressBar);
            this.Controls.Add(this.panelControlContent);
            this.Name = "MonthlyNotification";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.StepProgressBar stepProgressBar;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItemSelect;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItemSend;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
