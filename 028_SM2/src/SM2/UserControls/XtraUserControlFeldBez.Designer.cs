namespace SM2.UserControls
{
    partial class XtraUserControlFeldBez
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlFeldBez));
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControlText.Appearance.Options.UseTextOptions = true;
            this.labelControlText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlText.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlText.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.labelControlText.IndentBetweenImageAndText = 8;
            this.labelControlText.Name = "labelControlText";
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonEdit);
            this.Controls.Add(this.labelControlText);
            this.Name = "XtraUserControlFeldBez";
            this.Load += new System.EventHandler(this.XtraUserControlFeldBez_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlText;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
    }
}
