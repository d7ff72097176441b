/*
 * Hosts a two-step wizard as a control bound to ElmModel: a vertical step bar, a separator and a
 * content panel. The constructor ties one page to each step item in a page provider, then gives
 * the provider, bar and panel to a stepper controller that owns step switching. Loading the
 * control advances that controller once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.UIModel;

namespace SM2.Forms.ELM.YearlyPages
{
   internal class YearlyNotificationForm : ModelControlBase<ElmModel>
   {
      public YearlyNotificationForm( )
      {
         // This must run before the page registrations, because the step items stay null until it
         // creates them.
         InitializeComponent( );
         _mouseController = new MouseScrollController(this);
         // Each Register call pairs a step item with the page it shows.
         _pageProvider.Register<ParamInputPage>(stepProgressBarItemSelect, new ParamInputPage())
                  .Register<SendDataPage>(stepProgressBarItemSend, new SendDataPage());
         _multiPageStepperController = new MultiPageStepperController<ElmYearlyModel>(_pageProvider, stepProgressBar, panelControlContent);
      }

      private void Form1_Load( object sender, EventArgs e )
      {
         // Skipped in the designer so that no page is selected there.
         if (DesignMode)
            return;

         // This is the only place in this class that moves the stepper.
         _multiPageStepperController.SelectNext();
      }

      #region dispose and init components

      protected override void Dispose( bool disposing )
      {
         if (disposing && (components != null))
            components.Dispose( );
         base.Dispose(disposing);
      }

      private void InitializeComponent( )
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(YearlyNotificationForm));
         stepProgressBar = new DevExpress.XtraEditors.StepProgressBar();
         stepProgressBarItemSelect = new DevExpress.XtraEditors.StepProgressBarItem();
         stepProgressBarItemSend = new DevExpress.XtraEditors.StepProgressBarItem();
         panelControlContent = new DevExpress.XtraEditors.PanelControl();
         separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();

         ( (System.ComponentModel.ISupportInitialize) ( stepProgressBar ) ).BeginInit( );
         ( (System.ComponentModel.ISupportInitialize) ( panelControlContent ) ).BeginInit( );
         ( (System.ComponentModel.ISupportInitialize) ( separatorControl1 ) ).BeginInit( );
         this.SuspendLayout( );

         stepProgressBar.AllowUserInteraction = DefaultBoolean.False;
         resources.ApplyResources(stepProgressBar, "stepProgressBar");
         stepProgressBar.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
         stepProgressBar.Appearance.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearance.Font" ) ) );
         stepProgressBar.Appearance.ForeColor = System.Drawing.Color.FromArgb(40,40,40);
         stepProgressBar.Appearance.Options.UseBackColor = true;
         stepProgressBar.Appearance.Options.UseFont = true;
         stepProgressBar.Appearance.Options.UseForeColor = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.Caption.Options.UseFont = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionActive.Options.UseFont = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.CaptionInactive.Options.UseFont = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.Description.Options.UseFont = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionActive.Options.UseFont = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
         stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Font" ) ) );
         stepProgressBar.Appearances.FirstContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Caption.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionActive.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.CaptionInactive.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.Description.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionActive.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Font" ) ) );
         stepProgressBar.Appearances.ItemAppearance.ContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.Caption.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionActive.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionDisabled.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.CaptionInactive.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.Description.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionActive.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionDisabled.Options.UseFont = true;
         stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Font = ( (System.Drawing.Font) ( resources.GetObject( "stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Font" ) ) );
         stepProgressBar.Appearances.SecondContentBlockAppearance.DescriptionInactive.Options.UseFont = true;
         stepProgressBar.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
         stepProgressBar.DistanceBetweenContentBlockElements = 7;
         stepProgressBar.IndentBetweenItems = 40;
         stepProgressBar.IndicatorToContentBlockDistance = 7;
         stepProgressBar.Items.Add(stepProgressBarItemSelect);
         stepProgressBar.Items.Add(stepProgressBarItemSend);
         stepProgressBar.LayoutMode = StepProgressBarLayoutMode.Vertical;
         stepProgressBar.Name = "stepProgressBar";
         stepProgressBar.ShadowSize = 9;
         stepProgressBarItemSelect.ContentBlock2.ActiveStateImageOptions.SvgImageSize = new System.Drawing.Size(10, 10);
         stepProgressBarItemSelect.ContentBlock2.Caption = resources.GetString( "stepProgressBarItemSelect.ContentBlock2.Caption" );
         stepProgressBarItemSelect.Name = "stepProgressBarItemSelect";
         stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImage = ( (DevExpress.Utils.Svg.SvgImage) ( resources.GetObject( "stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImage" ) ) );
         stepProgressBarItemSelect.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
         stepProgressBarItemSelect.Options.Indicator.AutoCropImage = DefaultBoolean.True;
         stepProgressBarItemSelect.Options.Indicator.InactiveStateDrawMode = ( (DevExpress.XtraEditors.IndicatorDrawMode) ( resources.GetObject( "stepProgressBarItemSelect.Options.Indicator.InactiveStateDrawMode" ) ) );
         stepProgressBarItemSelect.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
         stepProgressBarItemSend.ContentBlock2.Caption = resources.GetString( "stepProgressBarItemSend.ContentBlock2.Caption" );
         stepProgressBarItemSend.Name = "stepProgressBarItemSend";
         stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImage = ( (DevExpress.Utils.Svg.SvgImage) ( resources.GetObject( "stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImage" ) ) );
         stepProgressBarItemSend.Options.Indicator.ActiveStateImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
         stepProgressBarItemSend.Options.Indicator.AutoCropImage = DefaultBoolean.True;
         stepProgressBarItemSend.Options.Indicator.InactiveStateDrawMode = ( (DevExpress.XtraEditors.IndicatorDrawMode) ( resources.GetObject( "stepProgressBarItemSend.Options.Indicator.InactiveStateDrawMode" ) ) );
         stepProgressBarItemSend.Options.Indicator.InactiveStateImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
         
         resources.ApplyResources( panelControlContent, "panelControlContent" );
         panelControlContent.BorderStyle = BorderStyles.NoBorder;
         panelControlContent.Name = "panelControlContent";

         resources.ApplyResources( separatorControl1, "separatorControl1" );
         separatorControl1.LineThickness = 2;
         separatorControl1.Name = "separatorControl1";

         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Controls.Add( separatorControl1 );
         this.Controls.Add( stepProgressBar );
         this.Controls.Add( panelControlContent );
         this.Name = "YearlyNotificationForm";
         this.Load += Form1_Load;

         ( (System.ComponentModel.ISupportInitialize) ( stepProgressBar ) ).EndInit( );
         ( (System.ComponentModel.ISupportInitialize) ( panelControlContent ) ).EndInit( );
         ( (System.ComponentModel.ISupportInitialize) ( separatorControl1 ) ).EndInit( );
         this.ResumeLayout( false );
      }

      #endregion

      private readonly MultiPageStepperController<ElmYearlyModel> _multiPageStepperController;
      private readonly MouseScrollController _mouseController;

      private IContainer components;

      private DevExpress.XtraEditors.StepProgressBar stepProgressBar;
      private DevExpress.XtraEditors.PanelControl panelControlContent;
      private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItemSelect;
      private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItemSend;
      private SeparatorControl separatorControl1;
      /// <summary>
      /// Field initializers run before the constructor body, so the provider already exists when
      /// the constructor registers pages.
      /// </summary>
      private readonly StepPageProvider<ElmYearlyModel, XtraUserControl> _pageProvider = new StepPageProvider<ElmYearlyModel, XtraUserControl>( );
   }
}
