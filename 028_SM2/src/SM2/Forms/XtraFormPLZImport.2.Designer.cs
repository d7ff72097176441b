using System.ComponentModel;

namespace SM2.Forms
{
    partial class XtraFormPLZImport
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormPLZImport));
            this.simpleButtonAktualisieren = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControlOverall = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlOverall.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonAktualisieren
            //
            resources.ApplyResources(this.simpleButtonAktualisieren, "simpleButtonAktualisieren");
            this.simpleButtonAktualisieren.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonAktualisieren.ImageOptions.ImageToTextIndent = 20;
            this.simpleButtonAktualisieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAktualisieren.ImageOptions.SvgImage")));
            this.simpleButtonAktualisieren.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAktualisieren.Name = "simpleButtonAktualisieren";
            this.simpleButtonAktualisieren.Click += new System.EventHandler(this.simpleButtonAktualisieren_Click);
            // 
            // labelControl1
            //
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // progressBarControlOverall
            //
            resources.ApplyResources(this.progressBarControlOverall, "progressBarControlOverall");
            this.progressBarControlOverall.Name = "progressBarControlOverall";
            this.progressBarControlOverall.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControlOverall.Properties.Appearance.BackColor")));
            this.progressBarControlOverall.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControlOverall.Properties.AppearanceDisabled.BackColor")));
            this.progressBarControlOverall.Properties.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControlOverall.Properties.AppearanceFocused.BackColor")));
            this.progressBarControlOverall.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControlOverall.Properties.AppearanceReadOnly.BackColor")));
            this.progressBarControlOverall.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            // 
            // XtraFormPLZImport
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarControlOverall);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonAktualisieren);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "XtraFormPLZImport";
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlOverall.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonAktualisieren;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlOverall;
    }
}
