namespace SM2.Dialogs
{
    partial class XtraFormErrorDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.MemoEdit memoEditMeldung;
        private System.Windows.Forms.Button OKButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(XtraFormErrorDialog));
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMeldung = new DevExpress.XtraEditors.MemoEdit();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMeldung.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlMessage
            // 
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlMessage.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlMessage.Appearance.Options.UseBorderColor = true;
            this.labelControlMessage.Appearance.Options.UseImage = true;
            this.labelControlMessage.Appearance.Options.UseImageAlign = true;
            this.labelControlMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlMessage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlMessage.ImageOptions.SvgImage")));
            this.labelControlMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // memoEditMeldung
            // 
            resources.ApplyResources(this.memoEditMeldung, "memoEditMeldung");
            this.memoEditMeldung.Name = "memoEditMeldung";
            this.memoEditMeldung.Properties.ReadOnly = true;
            this.memoEditMeldung.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Name = "OKButton";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // XtraFormErrorDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.memoEditMeldung);
            this.Controls.Add(this.labelControlMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "XtraFormErrorDialog";
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMeldung.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
