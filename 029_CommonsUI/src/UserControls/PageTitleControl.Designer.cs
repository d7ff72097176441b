namespace CommonsUI.UserControls
{
    partial class PageTitleControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageTitleControl));
            this.htmlContentControl = new DevExpress.XtraEditors.HtmlContentControl();
            ((System.ComponentModel.ISupportInitialize)(this.htmlContentControl)).BeginInit();
            this.SuspendLayout();
            // 
            // htmlContentControl
            // 
            this.htmlContentControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.htmlContentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlContentControl.HtmlTemplate.Styles = resources.GetString("htmlContentControl.HtmlTemplate.Styles");
            this.htmlContentControl.HtmlTemplate.Template = resources.GetString("htmlContentControl.HtmlTemplate.Template");
            this.htmlContentControl.Location = new System.Drawing.Point(0, 0);
            this.htmlContentControl.Margin = new System.Windows.Forms.Padding(0);
            this.htmlContentControl.Name = "htmlContentControl";
            this.htmlContentControl.Size = new System.Drawing.Size(361, 80);
            this.htmlContentControl.TabIndex = 0;
            // 
            // PageTitleControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htmlContentControl);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(360, 80);
            this.Name = "PageTitleControl";
            this.Size = new System.Drawing.Size(361, 80);
            ((System.ComponentModel.ISupportInitialize)(this.htmlContentControl)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.HtmlContentControl htmlContentControl;
    }
}
