namespace SM2.Forms.Payments
{
    partial class PaymentFileDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentFileDialog));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.directoryBrowserCtrl = new CommonsUI.UserControls.DirectoryBrowserControl1();
            this.textDateiname = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButtonGenerateFiles = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOpenDir = new DevExpress.XtraEditors.CheckEdit();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.textDateiname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // directoryBrowserCtrl
            // 
            resources.ApplyResources(this.directoryBrowserCtrl, "directoryBrowserCtrl");
            this.directoryBrowserCtrl.ErrorText = "";
            this.directoryBrowserCtrl.Name = "directoryBrowserCtrl";
            this.directoryBrowserCtrl.Tag = "";
            // 
            // textDateiname
            // 
            resources.ApplyResources(this.textDateiname, "textDateiname");
            this.textDateiname.Name = "textDateiname";
            this.textDateiname.Properties.MaskSettings.Set("mask", null);
            this.textDateiname.Properties.NullValuePrompt = resources.GetString("textDateiname.Properties.NullValuePrompt");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // simpleButtonGenerateFiles
            // 
            resources.ApplyResources(this.simpleButtonGenerateFiles, "simpleButtonGenerateFiles");
            this.simpleButtonGenerateFiles.ImageOptions.ImageKey = resources.GetString("simpleButtonGenerateFiles.ImageOptions.ImageKey");
            this.simpleButtonGenerateFiles.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonGenerateFiles.ImageOptions.ImageToTextIndent = 10;
            this.simpleButtonGenerateFiles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonGenerateFiles.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonGenerateFiles.Name = "simpleButtonGenerateFiles";
            this.simpleButtonGenerateFiles.Click += new System.EventHandler(this.simpleButtonGenerateFiles_Click);
            // 
            // checkEditOpenDir
            // 
            resources.ApplyResources(this.checkEditOpenDir, "checkEditOpenDir");
            this.checkEditOpenDir.Name = "checkEditOpenDir";
            this.checkEditOpenDir.Properties.AutoWidth = true;
            this.checkEditOpenDir.Properties.Caption = resources.GetString("checkEditOpenDir.Properties.Caption");
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Step = 1;
            this.progressBarControl.UseWaitCursor = true;
            // 
            // PaymentFileDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.checkEditOpenDir);
            this.Controls.Add(this.simpleButtonGenerateFiles);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.directoryBrowserCtrl);
            this.Controls.Add(this.textDateiname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "PaymentFileDialog";
            this.Load += new System.EventHandler(this.PaymentFileDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textDateiname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label2;
        private CommonsUI.UserControls.DirectoryBrowserControl1 directoryBrowserCtrl;
        private DevExpress.XtraEditors.TextEdit textDateiname;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerateFiles;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenDir;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
    }
}
