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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormEmailPreview));
            this.textEditPreviewFrom = new DevExpress.XtraEditors.TextEdit();
            this.memoEditPreviewBody = new DevExpress.XtraEditors.MemoEdit();
            this.textEditPreviewSubject = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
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
            // XtraFormEmailPreview
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditPreviewFrom);
            this.Controls.Add(this.memoEditPreviewBody);
            this.Controls.Add(this.textEditPreviewSubject);
            this.Controls.Add(this.labelControlFrom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormEmailPreview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreviewFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPreviewBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreviewSubject.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DevExpress.XtraEditors.TextEdit textEditPreviewFrom;
        private DevExpress.XtraEditors.MemoEdit memoEditPreviewBody;
        private DevExpress.XtraEditors.TextEdit textEditPreviewSubject;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
    }
}
