namespace Payroll.Brirelio.Dialog.Controls
{
    partial class BrirelioDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirelioDialog));
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlContent = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupSections = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelStoryId = new DevExpress.XtraEditors.LabelControl();
            this.labelCreationDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDescription
            // 
            resources.ApplyResources(this.labelControlDescription, "labelControlDescription");
            this.labelControlDescription.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDescription.Appearance.Font")));
            this.labelControlDescription.Appearance.Options.UseFont = true;
            this.labelControlDescription.Appearance.Options.UseTextOptions = true;
            this.labelControlDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlDescription.AutoEllipsis = true;
            this.labelControlDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlDescription.Name = "labelControlDescription";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.AutoEllipsis = true;
            this.labelControlTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControlTitle.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOk.Appearance.Font")));
            this.simpleButtonOk.Appearance.Options.UseFont = true;
            this.simpleButtonOk.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOk.AppearanceDisabled.Font")));
            this.simpleButtonOk.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonOk.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOk.AppearanceHovered.Font")));
            this.simpleButtonOk.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonOk.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOk.AppearancePressed.Font")));
            this.simpleButtonOk.AppearancePressed.Options.UseFont = true;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click_1);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.Appearance.Font")));
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            this.simpleButtonCancel.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.AppearanceDisabled.Font")));
            this.simpleButtonCancel.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonCancel.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.AppearanceHovered.Font")));
            this.simpleButtonCancel.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonCancel.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.AppearancePressed.Font")));
            this.simpleButtonCancel.AppearancePressed.Options.UseFont = true;
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlError.Appearance.Font")));
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.Appearance.Options.UseFont = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlError.Name = "labelControlError";
            // 
            // layoutControlContent
            // 
            this.layoutControlContent.AllowCustomization = false;
            resources.ApplyResources(this.layoutControlContent, "layoutControlContent");
            this.layoutControlContent.Name = "layoutControlContent";
            this.layoutControlContent.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(806, 260, 1305, 952);
            this.layoutControlContent.Root = this.layoutControlGroupSections;
            // 
            // layoutControlGroupSections
            // 
            this.layoutControlGroupSections.AllowCustomizeChildren = false;
            this.layoutControlGroupSections.AllowHide = false;
            this.layoutControlGroupSections.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupSections.GroupBordersVisible = false;
            this.layoutControlGroupSections.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroupSections.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroupSections.Name = "Root";
            this.layoutControlGroupSections.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupSections.Size = new System.Drawing.Size(531, 366);
            this.layoutControlGroupSections.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroupSections";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(531, 366);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(531, 366);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelStoryId
            // 
            resources.ApplyResources(this.labelStoryId, "labelStoryId");
            this.labelStoryId.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelStoryId.Appearance.Font")));
            this.labelStoryId.Appearance.Options.UseFont = true;
            this.labelStoryId.Appearance.Options.UseTextOptions = true;
            this.labelStoryId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelStoryId.Name = "labelStoryId";
            // 
            // labelCreationDate
            // 
            resources.ApplyResources(this.labelCreationDate, "labelCreationDate");
            this.labelCreationDate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCreationDate.Appearance.Font")));
            this.labelCreationDate.Appearance.Options.UseFont = true;
            this.labelCreationDate.Appearance.Options.UseTextOptions = true;
            this.labelCreationDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelCreationDate.Name = "labelCreationDate";
            // 
            // BrirelioDialog
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelCreationDate);
            this.Controls.Add(this.labelStoryId);
            this.Controls.Add(this.layoutControlContent);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.labelControlDescription);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BrirelioDialog.IconOptions.SvgImage")));
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "BrirelioDialog";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraLayout.LayoutControl layoutControlContent;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSections;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelStoryId;
        private DevExpress.XtraEditors.LabelControl labelCreationDate;
    }
}
