namespace SM2.Forms.ELM
{
    partial class ElmTransmissionForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElmTransmissionForm));
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControlGetResultStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCreateXml = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSendXmlStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCreateXmlStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSendXml = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGetStatus = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonStatusRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControlGetResultStatus
            // 
            resources.ApplyResources(this.labelControlGetResultStatus, "labelControlGetResultStatus");
            this.labelControlGetResultStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlGetResultStatus.ImageOptions.SvgImage")));
            this.labelControlGetResultStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlGetResultStatus.Name = "labelControlGetResultStatus";
            // 
            // labelControlCreateXml
            // 
            resources.ApplyResources(this.labelControlCreateXml, "labelControlCreateXml");
            this.labelControlCreateXml.Name = "labelControlCreateXml";
            // 
            // labelControlSendXmlStatus
            // 
            resources.ApplyResources(this.labelControlSendXmlStatus, "labelControlSendXmlStatus");
            this.labelControlSendXmlStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlSendXmlStatus.ImageOptions.SvgImage")));
            this.labelControlSendXmlStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlSendXmlStatus.Name = "labelControlSendXmlStatus";
            // 
            // labelControlCreateXmlStatus
            // 
            resources.ApplyResources(this.labelControlCreateXmlStatus, "labelControlCreateXmlStatus");
            this.labelControlCreateXmlStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlCreateXmlStatus.ImageOptions.SvgImage")));
            this.labelControlCreateXmlStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlCreateXmlStatus.Name = "labelControlCreateXmlStatus";
            // 
            // labelControlSendXml
            // 
            resources.ApplyResources(this.labelControlSendXml, "labelControlSendXml");
            this.labelControlSendXml.Name = "labelControlSendXml";
            // 
            // labelControlGetStatus
            // 
            resources.ApplyResources(this.labelControlGetStatus, "labelControlGetStatus");
            this.labelControlGetStatus.Name = "labelControlGetStatus";
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlTitle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlTitle.ImageOptions.SvgImage")));
            this.labelControlTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlTitle.IndentBetweenImageAndText = 10;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // simpleButtonStatusRefresh
            // 
            resources.ApplyResources(this.simpleButtonStatusRefresh, "simpleButtonStatusRefresh");
            this.simpleButtonStatusRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonStatusRefresh.ImageOptions.ImageToTextIndent = 10;
            this.simpleButtonStatusRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonStatusRefresh.ImageOptions.SvgImage")));
            this.simpleButtonStatusRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonStatusRefresh.Name = "simpleButtonStatusRefresh";
            this.simpleButtonStatusRefresh.Click += new System.EventHandler(this.simpleButtonStatusRefresh_Click);
            // 
            // labelControlMessage
            // 
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Appearance.Options.UseTextOptions = true;
            this.labelControlMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // ElmTransmissionForm
            // 
            this.AcceptButton = this.simpleButtonClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.labelControlMessage);
            this.Controls.Add(this.simpleButtonStatusRefresh);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlGetResultStatus);
            this.Controls.Add(this.labelControlSendXmlStatus);
            this.Controls.Add(this.labelControlCreateXml);
            this.Controls.Add(this.labelControlCreateXmlStatus);
            this.Controls.Add(this.labelControlGetStatus);
            this.Controls.Add(this.labelControlSendXml);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ElmTransmissionForm";
            this.Load += new System.EventHandler(this.ElmTransmissionForm_Load);
            this.Shown += new System.EventHandler(this.ElmTransmissionForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl labelControlGetResultStatus;
        private DevExpress.XtraEditors.LabelControl labelControlCreateXml;
        private DevExpress.XtraEditors.LabelControl labelControlSendXmlStatus;
        private DevExpress.XtraEditors.LabelControl labelControlCreateXmlStatus;
        private DevExpress.XtraEditors.LabelControl labelControlSendXml;
        private DevExpress.XtraEditors.LabelControl labelControlGetStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStatusRefresh;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    }
}
