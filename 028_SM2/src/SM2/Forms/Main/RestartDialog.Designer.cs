namespace SM2.Forms.Main
{
    partial class RestartDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestartDialog));
            this.labelControTitle = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelControlCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControTitle
            // 
            this.labelControTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControTitle.Appearance.Font")));
            this.labelControTitle.Appearance.Options.UseFont = true;
            this.labelControTitle.Appearance.Options.UseTextOptions = true;
            this.labelControTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControTitle, "labelControTitle");
            this.labelControTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControTitle.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.labelControTitle.IndentBetweenImageAndText = 10;
            this.labelControTitle.Name = "labelControTitle";
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(this.marqueeProgressBarControl1, "marqueeProgressBarControl1");
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("marqueeProgressBarControl1.Properties.Appearance.BackColor")));
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelControlCaption
            // 
            resources.ApplyResources(this.labelControlCaption, "labelControlCaption");
            this.labelControlCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCaption.Appearance.Font")));
            this.labelControlCaption.Appearance.Options.UseFont = true;
            this.labelControlCaption.Appearance.Options.UseTextOptions = true;
            this.labelControlCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlCaption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlCaption.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlCaption.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlCaption.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.labelControlCaption.IndentBetweenImageAndText = 10;
            this.labelControlCaption.Name = "labelControlCaption";
            // 
            // RestartDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlCaption);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.labelControTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.Name = "RestartDialog";
            this.Load += new System.EventHandler(this.RestartDialog_Load);
            this.Shown += new System.EventHandler(this.RestartDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControTitle;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl labelControlCaption;
    }
}
