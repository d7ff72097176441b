namespace CommonsUI.Notifications
{
    partial class NotificationInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationInfo));
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlClose = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMessage = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(144)))), ((int)(((byte)(72)))));
            this.labelControlTitle.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlTitle.Appearance.Options.UseBackColor = true;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Appearance.Options.UseForeColor = true;
            this.labelControlTitle.AutoEllipsis = true;
            this.labelControlTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlTitle.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlTitle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlTitle.ImageOptions.SvgImage")));
            this.labelControlTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.labelControlTitle.IndentBetweenImageAndText = 10;
            this.labelControlTitle.Location = new System.Drawing.Point(0, 0);
            this.labelControlTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Padding = new System.Windows.Forms.Padding(15);
            this.labelControlTitle.Size = new System.Drawing.Size(468, 50);
            this.labelControlTitle.TabIndex = 0;
            this.labelControlTitle.Text = "title";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonOk.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButtonOk.Appearance.Options.UseFont = true;
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonOk.Location = new System.Drawing.Point(209, 220);
            this.simpleButtonOk.Margin = new System.Windows.Forms.Padding(5);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 40);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // labelControlClose
            // 
            this.labelControlClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(144)))), ((int)(((byte)(72)))));
            this.labelControlClose.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControlClose.Appearance.Options.UseBackColor = true;
            this.labelControlClose.Appearance.Options.UseFont = true;
            this.labelControlClose.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlClose.ImageOptions.SvgImage")));
            this.labelControlClose.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.labelControlClose.Location = new System.Drawing.Point(468, 0);
            this.labelControlClose.Margin = new System.Windows.Forms.Padding(0);
            this.labelControlClose.Name = "labelControlClose";
            this.labelControlClose.Size = new System.Drawing.Size(50, 50);
            this.labelControlClose.TabIndex = 5;
            this.labelControlClose.Click += new System.EventHandler(this.labelControlClose_Click);
            // 
            // memoEditMessage
            // 
            this.memoEditMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMessage.EditValue = "";
            this.memoEditMessage.Location = new System.Drawing.Point(24, 70);
            this.memoEditMessage.Margin = new System.Windows.Forms.Padding(15);
            this.memoEditMessage.Name = "memoEditMessage";
            this.memoEditMessage.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.memoEditMessage.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditMessage.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditMessage.Properties.Appearance.Options.UseFont = true;
            this.memoEditMessage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditMessage.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditMessage.Size = new System.Drawing.Size(470, 135);
            this.memoEditMessage.TabIndex = 6;
            // 
            // NotificationInfo
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonOk;
            this.ClientSize = new System.Drawing.Size(518, 274);
            this.Controls.Add(this.memoEditMessage);
            this.Controls.Add(this.labelControlClose);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "NotificationInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.LabelControl labelControlClose;
        private DevExpress.XtraEditors.MemoEdit memoEditMessage;
    }
}
