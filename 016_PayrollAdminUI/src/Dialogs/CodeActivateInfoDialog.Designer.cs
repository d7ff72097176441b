namespace PayrollAdminUI.Dialogs
{
    partial class CodeActivateInfoDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeActivateInfoDialog));
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.memoEditText = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // memoEditText
            // 
            resources.ApplyResources(this.memoEditText, "memoEditText");
            this.memoEditText.Name = "memoEditText";
            this.memoEditText.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditText.Properties.Appearance.Font")));
            this.memoEditText.Properties.Appearance.Options.UseFont = true;
            this.memoEditText.Properties.ReadOnly = true;
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonClose.Appearance.Font")));
            this.simpleButtonClose.Appearance.Options.UseFont = true;
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // simpleButtonCopy
            // 
            resources.ApplyResources(this.simpleButtonCopy, "simpleButtonCopy");
            this.simpleButtonCopy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButtonCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCopy.ImageOptions.SvgImage")));
            this.simpleButtonCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonCopy.Name = "simpleButtonCopy";
            this.simpleButtonCopy.Click += new System.EventHandler(this.simpleButtonCopy_Click);
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlText.Appearance.Font")));
            this.labelControlText.Appearance.Options.UseFont = true;
            this.labelControlText.Name = "labelControlText";
            // 
            // CodeActivateInfoDialog
            // 
            this.AcceptButton = this.simpleButtonClose;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlText);
            this.Controls.Add(this.simpleButtonCopy);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.memoEditText);
            this.Controls.Add(this.labelControlTitle);
            this.IconOptions.ShowIcon = false;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CodeActivateInfoDialog.IconOptions.SvgImage")));
            this.Name = "CodeActivateInfoDialog";
            this.Load += new System.EventHandler(this.CodeActivateInfoDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.MemoEdit memoEditText;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopy;
        private DevExpress.XtraEditors.LabelControl labelControlText;
    }
}
