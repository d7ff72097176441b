namespace SM2.UserControls
{
    partial class XtraUserControlGroupBez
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlGroupBez));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.SuspendLayout();
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(buttonImageOptions1, "buttonImageOptions1");
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(15, 15);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(
                resources.GetString("groupControl1.CustomHeaderButtons"),
                ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons1"))),
                buttonImageOptions1,
                ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("groupControl1.CustomHeaderButtons2"))),
                resources.GetString("groupControl1.CustomHeaderButtons3"),
                ((int)(resources.GetObject("groupControl1.CustomHeaderButtons4"))),
                ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons5"))),
                ((DevExpress.Utils.SuperToolTip)(resources.GetObject("groupControl1.CustomHeaderButtons6"))),
                ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons7"))),
                ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons8"))),
                ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons9"))),
                resources.GetObject("groupControl1.CustomHeaderButtons10"),
                ((int)(resources.GetObject("groupControl1.CustomHeaderButtons11"))))});
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "XtraUserControlGroupBez";
            this.Load += new System.EventHandler(this.XtraUserControlGroupBez_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
