/*
 * Hosts a three-step wizard. The constructor pairs each item on the step bar with a page in a
 * provider, then gives the provider, the bar and the content panel to a stepper controller. On
 * load, outside the designer, the controller is told to select the next step once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.StepProgressBar;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.UIModel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace SM2.Forms.ELM.BVG
{
    internal class BvgNotificationForm : ModelControlBase<ElmModel>
    {
        /// <summary>
        /// Initialized with the field, so it already exists when the constructor registers the
        /// pages.
        /// </summary>
        private readonly CommonsUI.StepProgressBar.PageProvider.StepPageProvider<ElmBvgModel, XtraUserControl> _pageProvider = new CommonsUI.StepProgressBar.PageProvider.StepPageProvider<ElmBvgModel, XtraUserControl>();

        private readonly MultiPageStepperController<ElmBvgModel> _multiPageStepperController;
        private readonly MouseScrollController _mouseController;

        private IContainer components = null;
        private StepProgressBar stepProgressBar;
        private PanelControl panelControlContent;
        private StepProgressBarItem stepProgressBarItemSelect;
        private StepProgressBarItem stepProgressBarItemSend;
        private StepProgressBarItem stepProgressBarItemCalculate;
        private SeparatorControl separatorControl1;

        public BvgNotificationForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Each page is registered before the controller is built from this provider.
            _pageProvider
                .Register(stepProgressBarItemSelect, new ParamInputPage())
                .Register(stepProgressBarItemCalculate, new CalculationPage())
                .Register(stepProgressBarItemSend, new SendDataPage());

            _multiPageStepperController = new MultiPageStepperController<ElmBvgModel>(_pageProvider, stepProgressBar, panelControlContent);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Keeps the designer from running step selection.
            if (DesignMode)
            {
                return;
            }
            // The only call in this class that moves between steps.
            _multiPageStepperController.SelectNext();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bar lists the items as Select, Calculate, Send. Fonts, captions and images come from
        /// the resources. Load is wired to Form1_Load at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BvgNotificationForm));
            stepProgressBar = new StepProgressBar();
            stepProgressBarItemSelect = new StepProgressBarItem();
            stepProgressBarItemCalculate = new StepProgressBarItem();
            stepProgressBarItemSend = new StepProgressBarItem();
            panelControlContent = new PanelControl();
            separatorControl1 = new SeparatorControl();
            ((ISupportInitialize)stepProgressBar).BeginInit();
            ((ISupportInitialize)panelControlContent).BeginInit();
            ((ISupportInitialize)separatorControl1).BeginInit();
            SuspendLayout();
            // 
            // stepProgressBar
            // 
            stepProgressBar.Appearance.BackColor = Color.WhiteSmoke;
            stepProgressBar.Appearance.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearance.Font");
            stepProgressBar.Appearance.Options.UseBackColor = true;
            stepProgressBar.Appearance.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
            stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Font");
            stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Font");
            stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
            stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Font = (Font)componentResourceManager.GetObject("stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Font");
            stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
            stepProgressBar.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            stepProgressBar.DistanceBetweenContentBlockElements = 7;
            componentResourceManager.ApplyResources(stepProgressBar, "stepProgressBar");
            stepProgressBar.IndentBetweenItems = 40;
            stepProgressBar.IndicatorToContentBlockDistance = 7;
            stepProgressBar.Items.AddRange(new StepProgressBarItem[] { stepProgressBarItemSelect, stepProgressBarItemCalculate, stepProgressBarItemSend });
            stepProgressBar.LayoutMode = StepProgressBarLayoutMode.Lines;
            stepProgressBar.Name = "stepProgressBar";
            stepProgressBar.ShadowSize = 9;
            // 
            // stepProgressBarItemSelect
            // 
            stepProgressBarItemSelect.ContentBlock2.ActiveStateImageOptions.SvgImageSize = new Size(10, 10);
            stepProgressBarItemSelect.ContentBlock2.Caption = componentResourceManager.GetString("stepProgressBarItemSelect.ContentBlock2.Caption");
            stepProgressBarItemSelect.Name = "stepProgressBarItemSelect";
            stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImage");
            stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new Size(25, 25);
            stepProgressBarItemSelect.Options.Indicator.AutoCropImage = DefaultBoolean.True;
            stepProgressBarItemSelect.Options.Indicator.InactiveStateDrawMode = (IndicatorDrawMode)componentResourceManager.GetObject("stepProgressBarItemSelect.Options.Indicator.InactiveStateDrawMode");
            stepProgressBarItemSelect.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new Size(20, 20);
            // 
            // stepProgressBarItemCalculate
            // 
            stepProgressBarItemCalculate.ContentBlock2.Caption = componentResourceManager.GetString("stepProgressBarItemCalculate.ContentBlock2.Caption");
            stepProgressBarItemCalculate.Name = "stepProgressBarItemCalculate";
            stepProgressBarItemCalculate.Options.Indicator.ActiveStateImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("stepProgressBarItemCalculate.Options.Indicator.ActiveStateImageOptions.SvgImage");
            stepProgressBarItemCalculate.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new Size(18, 18);
            stepProgressBarItemCalculate.Options.Indicator.InactiveStateDrawMode = (IndicatorDrawMode)componentResourceManager.GetObject("stepProgressBarItemCalculate.Options.Indicator.InactiveStateDrawMode");
            // 
            // stepProgressBarItemSend
            // 
            stepProgressBarItemSend.ContentBlock2.Caption = componentResourceManager.GetString("stepProgressBarItemSend.ContentBlock2.Caption");
            stepProgressBarItemSend.Name = "stepProgressBarItemSend";
            stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImage");
            stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new Size(25, 25);
            stepProgressBarItemSend.Options.Indicator.AutoCropImage = DefaultBoolean.True;
            stepProgressBarItemSend.Options.Indicator.InactiveStateDrawMode = (IndicatorDrawMode)componentResourceManager.GetObject("stepProgressBarItemSend.Options.Indicator.InactiveStateDrawMode");
            stepProgressBarItemSend.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new Size(18, 18);
            // 
            // panelControlContent
            // 
            componentResourceManager.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.Appearance.BackColor = Color.WhiteSmoke;
            panelControlContent.Appearance.Options.UseBackColor = true;
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Name = "panelControlContent";
            // 
            // separatorControl1
            // 
            componentResourceManager.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineThickness = 2;
            separatorControl1.Name = "separatorControl1";
            // 
            // BvgNotificationForm
            // 
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(separatorControl1);
            Controls.Add(stepProgressBar);
            Controls.Add(panelControlContent);
            Name = "BvgNotificationForm";
            Load += Form1_Load;
            ((ISupportInitialize)stepProgressBar).EndInit();
            ((ISupportInitialize)panelControlContent).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
