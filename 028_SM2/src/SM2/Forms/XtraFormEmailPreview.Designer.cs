namespace SM2.Forms
{
    partial class XtraFormEmailPreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormEmailPreview));
            this.textEditPreviewFrom = new DevExpress.XtraEditors.TextEdit();
            this.memoEditPreviewBody = new DevExpress.XtraEditors.MemoEdit();
            this.textEditPreviewSubject = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSubject = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreviewFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPreviewBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreviewSubject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditPreviewFrom
            // 
            resources.ApplyResources(this.textEditPreviewFrom, "textEditPreviewFrom");
            this.textEditPreviewFrom.Name = "textEditPreviewFrom";
            this.textEditPreviewFrom.Properties.ReadOnly = true;
            // 
            // memoEditPreviewBody
            // 
            resources.ApplyResources(this.memoEditPreviewBody, "memoEditPreviewBody");
            this.memoEditPreviewBody.Name = "memoEditPreviewBody";
            this.memoEditPreviewBody.Properties.ReadOnly = true;
            // 
            // textEditPreviewSubject
            // 
            resources.ApplyResources(this.textEditPreviewSubject, "textEditPreviewSubject");
            this.textEditPreviewSubject.Name = "textEditPreviewSubject";
            this.textEditPreviewSubject.Properties.ReadOnly = true;
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // labelControlSubject
            // 
            resources.ApplyResources(this.labelControlSubject, "labelControlSubject");
            this.labelControlSubject.Name = "labelControlSubject";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControl1.IndentBetweenImageAndText = 10;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // XtraFormEmailPreview
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlSubject);
            this.Controls.Add(this.textEditPreviewFrom);
            this.Controls.Add(this.memoEditPreviewBody);
            this.Controls.Add(this.textEditPreviewSubject);
            this.Controls.Add(this.labelControlFrom);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormEmailPreview";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreviewFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPreviewBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreviewSubject.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditPreviewFrom;
        private DevExpress.XtraEditors.MemoEdit memoEditPreviewBody;
        private DevExpress.XtraEditors.TextEdit textEditPreviewSubject;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.LabelControl labelControlSubject;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
