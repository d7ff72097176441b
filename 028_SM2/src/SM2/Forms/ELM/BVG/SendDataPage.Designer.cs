namespace SM2.Forms.ELM.BVG
{
    partial class SendDataPage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendDataPage));
            this.simpleButtonPrev = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSend = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.htmlContentControl1 = new DevExpress.XtraEditors.HtmlContentControl();
            this.simpleButtonXmlSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htmlContentControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonPrev
            // 
            resources.ApplyResources(this.simpleButtonPrev, "simpleButtonPrev");
            this.simpleButtonPrev.Name = "simpleButtonPrev";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.svgImageCollection1.Add("ReportDocument", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.ReportDocument"))));
            this.svgImageCollection1.Add("Brirelio-cropped", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.Brirelio-cropped"))));
            this.svgImageCollection1.Add("FileCode", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.FileCode"))));
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.labelControlTitle.IndentBetweenImageAndText = 10;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // simpleButtonSend
            // 
            resources.ApplyResources(this.simpleButtonSend, "simpleButtonSend");
            this.simpleButtonSend.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonSend.ImageOptions.ImageToTextIndent = 15;
            this.simpleButtonSend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButtonSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonSend.ImageOptions.SvgImage")));
            this.simpleButtonSend.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonSend.Name = "simpleButtonSend";
            this.simpleButtonSend.Click += new System.EventHandler(this.simpleButtonSend_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // htmlContentControl1
            // 
            resources.ApplyResources(this.htmlContentControl1, "htmlContentControl1");
            this.htmlContentControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.htmlContentControl1.HtmlImages = this.svgImageCollection1;
            this.htmlContentControl1.HtmlTemplate.Styles = resources.GetString("htmlContentControl1.HtmlTemplate.Styles");
            this.htmlContentControl1.Name = "htmlContentControl1";
            this.htmlContentControl1.ElementMouseClick += new DevExpress.Utils.Html.DxHtmlElementMouseEventHandler(this.htmlContentControl1_ElementMouseClick);
            // 
            // simpleButtonXmlSave
            // 
            resources.ApplyResources(this.simpleButtonXmlSave, "simpleButtonXmlSave");
            this.simpleButtonXmlSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonXmlSave.ImageOptions.ImageToTextIndent = 15;
            this.simpleButtonXmlSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButtonXmlSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonXmlSave.ImageOptions.SvgImage")));
            this.simpleButtonXmlSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonXmlSave.Name = "simpleButtonXmlSave";
            this.simpleButtonXmlSave.Click += new System.EventHandler(this.simpleButtonXmlSave_Click);
            // 
            // SendDataPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonXmlSave);
            this.Controls.Add(this.htmlContentControl1);
            this.Controls.Add(this.simpleButtonPrev);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.simpleButtonSend);
            this.Name = "SendDataPage";
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htmlContentControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonPrev;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSend;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.HtmlContentControl htmlContentControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonXmlSave;
    }
}
