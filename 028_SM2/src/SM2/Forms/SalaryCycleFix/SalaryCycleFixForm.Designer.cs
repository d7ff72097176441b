using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SM2.Forms.SalaryCycleFix
{
    partial class SalaryCycleFixForm
    {
        private IContainer components;

        private StepProgressBar stepProgressBarSalaryCycleFix;
        private StepProgressBarItem stepProgressBarItemCheck;
        private StepProgressBarItem stepProgressBarItemLLChoose;
        private StepProgressBarItem stepProgressBarItemLLFix;
        private PanelControl panelControlNav;
        private PanelControl panelControlContent;
        private LabelControl labelControl1;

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
            var resources = new ComponentResourceManager(typeof(SalaryCycleFixForm));
            stepProgressBarSalaryCycleFix = new StepProgressBar();
            stepProgressBarItemCheck = new StepProgressBarItem();
            stepProgressBarItemLLChoose = new StepProgressBarItem();
            stepProgressBarItemLLFix = new StepProgressBarItem();
            panelControlNav = new PanelControl();
            panelControlContent = new PanelControl();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)stepProgressBarSalaryCycleFix).BeginInit();
            ((ISupportInitialize)panelControlNav).BeginInit();
            panelControlNav.SuspendLayout();
            ((ISupportInitialize)panelControlContent).BeginInit();
            SuspendLayout();
            // 
            // stepProgressBarSalaryCycleFix
            // 
            stepProgressBarSalaryCycleFix.AllowUserInteraction = DefaultBoolean.False;
            stepProgressBarSalaryCycleFix.Appearance.Font = (Font)resources.GetObject("stepProgressBarSalaryCycleFix.Appearance.Font");
            stepProgressBarSalaryCycleFix.Appearance.Options.UseFont = true;
            stepProgressBarSalaryCycleFix.ContentAlignment = ContentAlignment.MiddleCenter;
            stepProgressBarSalaryCycleFix.DistanceBetweenContentBlockElements = 8;
            resources.ApplyResources(stepProgressBarSalaryCycleFix, "stepProgressBarSalaryCycleFix");
            stepProgressBarSalaryCycleFix.IndentBetweenItems = 42;
            stepProgressBarSalaryCycleFix.IndicatorToContentBlockDistance = 8;
            stepProgressBarSalaryCycleFix.Items.Add(stepProgressBarItemCheck);
            stepProgressBarSalaryCycleFix.Items.Add(stepProgressBarItemLLChoose);
            stepProgressBarSalaryCycleFix.Items.Add(stepProgressBarItemLLFix);
            stepProgressBarSalaryCycleFix.LayoutMode = StepProgressBarLayoutMode.UniformStretch;
            stepProgressBarSalaryCycleFix.Name = "stepProgressBarSalaryCycleFix";
            stepProgressBarSalaryCycleFix.ShadowSize = 10;
            // 
            // stepProgressBarItemCheck
            // 
            stepProgressBarItemCheck.ContentBlock1.ActiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemCheck.ContentBlock1.InactiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemCheck.ContentBlock2.ActiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemCheck.ContentBlock2.Caption = resources.GetString("stepProgressBarItemCheck.ContentBlock2.Caption");
            stepProgressBarItemCheck.ContentBlock2.InactiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemCheck.Name = "stepProgressBarItemCheck";
            stepProgressBarItemCheck.Options.Indicator.ActiveStateDrawMode = (IndicatorDrawMode)resources.GetObject("stepProgressBarItemCheck.Options.Indicator.ActiveStateDrawMode");
            stepProgressBarItemCheck.Options.Indicator.ActiveStateImageOptions.SvgImage = (SvgImage)resources.GetObject("stepProgressBarItemCheck.Options.Indicator.ActiveStateImageOptions.SvgImage");
            stepProgressBarItemCheck.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new Size(15, 15);
            stepProgressBarItemCheck.Options.Indicator.InactiveStateDrawMode = (IndicatorDrawMode)resources.GetObject("stepProgressBarItemCheck.Options.Indicator.InactiveStateDrawMode");
            stepProgressBarItemCheck.Options.Indicator.InactiveStateImageOptions.SvgImage = (SvgImage)resources.GetObject("stepProgressBarItemCheck.Options.Indicator.InactiveStateImageOptions.SvgImage");
            stepProgressBarItemCheck.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new Size(15, 15);
            // 
            // stepProgressBarItemLLChoose
            // 
            stepProgressBarItemLLChoose.ContentBlock1.ActiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemLLChoose.ContentBlock1.InactiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemLLChoose.ContentBlock2.Caption = resources.GetString("stepProgressBarItemLLChoose.ContentBlock2.Caption");
            stepProgressBarItemLLChoose.Name = "stepProgressBarItemLLChoose";
            stepProgressBarItemLLChoose.Options.Indicator.ActiveStateDrawMode = (IndicatorDrawMode)resources.GetObject("stepProgressBarItemLLChoose.Options.Indicator.ActiveStateDrawMode");
            stepProgressBarItemLLChoose.Options.Indicator.ActiveStateImageOptions.SvgImage = (SvgImage)resources.GetObject("stepProgressBarItemLLChoose.Options.Indicator.ActiveStateImageOptions.SvgImage");
            stepProgressBarItemLLChoose.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new Size(15, 15);
            stepProgressBarItemLLChoose.Options.Indicator.InactiveStateDrawMode = (IndicatorDrawMode)resources.GetObject("stepProgressBarItemLLChoose.Options.Indicator.InactiveStateDrawMode");
            stepProgressBarItemLLChoose.Options.Indicator.InactiveStateImageOptions.SvgImage = (SvgImage)resources.GetObject("stepProgressBarItemLLChoose.Options.Indicator.InactiveStateImageOptions.SvgImage");
            stepProgressBarItemLLChoose.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new Size(15, 15);
            // 
            // stepProgressBarItemLLFix
            // 
            stepProgressBarItemLLFix.ContentBlock1.ActiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemLLFix.ContentBlock1.InactiveStateImageOptions.SvgImageSize = new Size(20, 20);
            stepProgressBarItemLLFix.ContentBlock2.Caption = resources.GetString("stepProgressBarItemLLFix.ContentBlock2.Caption");
            stepProgressBarItemLLFix.Name = "stepProgressBarItemLLFix";
            stepProgressBarItemLLFix.Options.Indicator.ActiveStateDrawMode = (IndicatorDrawMode)resources.GetObject("stepProgressBarItemLLFix.Options.Indicator.ActiveStateDrawMode");
            stepProgressBarItemLLFix.Options.Indicator.ActiveStateImageOptions.SvgImage = (SvgImage)resources.GetObject("stepProgressBarItemLLFix.Options.Indicator.ActiveStateImageOptions.SvgImage");
            stepProgressBarItemLLFix.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new Size(15, 15);
            stepProgressBarItemLLFix.Options.Indicator.InactiveStateDrawMode = (IndicatorDrawMode)resources.GetObject("stepProgressBarItemLLFix.Options.Indicator.InactiveStateDrawMode");
            stepProgressBarItemLLFix.Options.Indicator.InactiveStateImageOptions.SvgImage = (SvgImage)resources.GetObject("stepProgressBarItemLLFix.Options.Indicator.InactiveStateImageOptions.SvgImage");
            stepProgressBarItemLLFix.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new Size(15, 15);
            // 
            // panelControlNav
            // 
            resources.ApplyResources(panelControlNav, "panelControlNav");
            panelControlNav.BorderStyle = BorderStyles.NoBorder;
            panelControlNav.Controls.Add(stepProgressBarSalaryCycleFix);
            panelControlNav.Name = "panelControlNav";
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Name = "panelControlContent";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControl1.ImageOptions.SvgImageSize = new Size(20, 20);
            labelControl1.IndentBetweenImageAndText = 10;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // SalaryCycleFixForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelControl1);
            Controls.Add(panelControlContent);
            Controls.Add(panelControlNav);
            IconOptions.ShowIcon = false;
            Name = "SalaryCycleFixForm";
            Load += Form1_Load;
            ((ISupportInitialize)stepProgressBarSalaryCycleFix).EndInit();
            ((ISupportInitialize)panelControlNav).EndInit();
            panelControlNav.ResumeLayout(false);
            ((ISupportInitialize)panelControlContent).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
