namespace SM2.Forms
{
    partial class XtraFormBankImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormBankImport));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControlOverall = new DevExpress.XtraEditors.ProgressBarControl();
            this.textEditUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControlURL = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlOverall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrl.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // labelControl1
            //
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            //
            // simpleButton1
            //
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.ImageKey = resources.GetString("simpleButton1.ImageOptions.ImageKey");
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            //
            // progressBarControlOverall
            //
            resources.ApplyResources(this.progressBarControlOverall, "progressBarControlOverall");
            this.progressBarControlOverall.Name = "progressBarControlOverall";
            this.progressBarControlOverall.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControlOverall.Properties.AutoHeight")));
            this.progressBarControlOverall.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            //
            // textEditUrl
            //
            resources.ApplyResources(this.textEditUrl, "textEditUrl");
            this.textEditUrl.Name = "textEditUrl";
            this.textEditUrl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            //
            // labelControlURL
            //
            resources.ApplyResources(this.labelControlURL, "labelControlURL");
            this.labelControlURL.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlURL.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlURL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlURL.ImageOptions.SvgImage")));
            this.labelControlURL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlURL.Name = "labelControlURL";
            //
            // XtraFormBankImport
            //
            this.AcceptButton = this.simpleButton1;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlURL);
            this.Controls.Add(this.textEditUrl);
            this.Controls.Add(this.progressBarControlOverall);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl1);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormBankImport";
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlOverall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlOverall;
        private DevExpress.XtraEditors.TextEdit textEditUrl;
        private DevExpress.XtraEditors.LabelControl labelControlURL;
    }
}
