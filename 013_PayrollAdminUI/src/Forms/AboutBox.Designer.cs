namespace PayrollAdminUI.Forms {
	partial class AboutBox {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textEditCopyRight = new DevExpress.XtraEditors.TextEdit();
			this.textEditVersion = new DevExpress.XtraEditors.TextEdit();
			this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCopyRight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::PayrollAdminUI.Properties.Resources.Obbenix_Logo;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// textEditCopyRight
			// 
			resources.ApplyResources(this.textEditCopyRight, "textEditCopyRight");
			this.textEditCopyRight.Name = "textEditCopyRight";
			this.textEditCopyRight.Properties.AllowFocused = false;
			this.textEditCopyRight.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.textEditCopyRight.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditCopyRight.Properties.Appearance.Font")));
			this.textEditCopyRight.Properties.Appearance.Options.UseBackColor = true;
			this.textEditCopyRight.Properties.Appearance.Options.UseFont = true;
			this.textEditCopyRight.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.textEditCopyRight.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEditCopyRight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.textEditCopyRight.Properties.ReadOnly = true;
			// 
			// textEditVersion
			// 
			resources.ApplyResources(this.textEditVersion, "textEditVersion");
			this.textEditVersion.Name = "textEditVersion";
			this.textEditVersion.Properties.AllowFocused = false;
			this.textEditVersion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.textEditVersion.Properties.Appearance.Options.UseBackColor = true;
			this.textEditVersion.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.textEditVersion.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEditVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.textEditVersion.Properties.ReadOnly = true;
			// 
			// memoEdit
			// 
			resources.ApplyResources(this.memoEdit, "memoEdit");
			this.memoEdit.Name = "memoEdit";
			this.memoEdit.Properties.AllowFocused = false;
			this.memoEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.memoEdit.Properties.Appearance.Options.UseBackColor = true;
			this.memoEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.memoEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.memoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEdit.Properties.ReadOnly = true;
			this.memoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			// 
			// simpleButtonOk
			// 
			resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
			this.simpleButtonOk.Name = "simpleButtonOk";
			this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
			// 
			// textEdit1
			// 
			resources.ApplyResources(this.textEdit1, "textEdit1");
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.AllowFocused = false;
			this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.textEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEdit1.Properties.Appearance.Font")));
			this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.textEdit1.Properties.Appearance.Options.UseFont = true;
			this.textEdit1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.textEdit1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.textEdit1.Properties.ReadOnly = true;
			// 
			// AboutBox
			// 
			this.AcceptButton = this.simpleButtonOk;
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textEdit1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.simpleButtonOk);
			this.Controls.Add(this.textEditVersion);
			this.Controls.Add(this.textEditCopyRight);
			this.Controls.Add(this.memoEdit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.AboutBox_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCopyRight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.TextEdit textEditCopyRight;
		private DevExpress.XtraEditors.TextEdit textEditVersion;
		private DevExpress.XtraEditors.MemoEdit memoEdit;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private DevExpress.XtraEditors.TextEdit textEdit1;
	}
}
