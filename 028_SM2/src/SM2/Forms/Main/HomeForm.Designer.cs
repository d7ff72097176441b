namespace SM2.Forms.Main
{
    partial class HomeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeForm));
            this.panelControlWelcome = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.groupControlUpdateNotification = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlNotificationUpdate = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).BeginInit();
            this.panelControlWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUpdateNotification)).BeginInit();
            this.groupControlUpdateNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlWelcome
            // 
            this.panelControlWelcome.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlWelcome.Appearance.Options.UseBackColor = true;
            this.panelControlWelcome.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlWelcome.Controls.Add(this.svgImageBox1);
            this.panelControlWelcome.Controls.Add(this.pictureEdit1);
            this.panelControlWelcome.Controls.Add(this.labelControlTitle);
            this.panelControlWelcome.Controls.Add(this.labelControlSubtitle);
            this.panelControlWelcome.Controls.Add(this.labelControlMandant);
            this.panelControlWelcome.Controls.Add(this.groupControlUpdateNotification);
            this.panelControlWelcome.Controls.Add(this.pictureEdit2);
            resources.ApplyResources(this.panelControlWelcome, "panelControlWelcome");
            this.panelControlWelcome.Name = "panelControlWelcome";
            // 
            // svgImageBox1
            // 
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlSubtitle
            // 
            this.labelControlSubtitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSubtitle.Appearance.Font")));
            this.labelControlSubtitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlSubtitle.Appearance.Options.UseFont = true;
            this.labelControlSubtitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlSubtitle, "labelControlSubtitle");
            this.labelControlSubtitle.Name = "labelControlSubtitle";
            // 
            // labelControlMandant
            // 
            this.labelControlMandant.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMandant.Appearance.Font")));
            this.labelControlMandant.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlMandant.Appearance.Options.UseFont = true;
            this.labelControlMandant.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlMandant, "labelControlMandant");
            this.labelControlMandant.Name = "labelControlMandant";
            // 
            // groupControlUpdateNotification
            // 
            resources.ApplyResources(this.groupControlUpdateNotification, "groupControlUpdateNotification");
            this.groupControlUpdateNotification.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlUpdateNotification.AppearanceCaption.Font")));
            this.groupControlUpdateNotification.AppearanceCaption.Options.UseFont = true;
            this.groupControlUpdateNotification.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.groupControlUpdateNotification.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControlUpdateNotification.CaptionImageOptions.SvgImage")));
            this.groupControlUpdateNotification.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControlUpdateNotification.Controls.Add(this.simpleButtonUpdate);
            this.groupControlUpdateNotification.Controls.Add(this.labelControlNotificationUpdate);
            this.groupControlUpdateNotification.Name = "groupControlUpdateNotification";
            // 
            // simpleButtonUpdate
            // 
            resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Click += new System.EventHandler(this.simpleButtonUpdate_Click);
            // 
            // labelControlNotificationUpdate
            // 
            resources.ApplyResources(this.labelControlNotificationUpdate, "labelControlNotificationUpdate");
            this.labelControlNotificationUpdate.Name = "labelControlNotificationUpdate";
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Controls.Add(this.panelControlWelcome);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // HomeForm
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("HomeForm.IconOptions.SvgImage")));
            this.Name = "HomeForm";
            this.Load += new System.EventHandler(this.HomeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).EndInit();
            this.panelControlWelcome.ResumeLayout(false);
            this.panelControlWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUpdateNotification)).EndInit();
            this.groupControlUpdateNotification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlWelcome;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.GroupControl groupControlUpdateNotification;
        private DevExpress.XtraEditors.LabelControl labelControlNotificationUpdate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlSubtitle;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
    }
}
