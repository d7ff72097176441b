namespace CommonsUI
{
	partial class PasswordChangeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordChangeForm));
			this.labelControlPwd1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPwd2 = new DevExpress.XtraEditors.LabelControl();
			this.textEditPWD2 = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.textEditPWD1 = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlPwd1
			// 
			resources.ApplyResources(this.labelControlPwd1, "labelControlPwd1");
			this.labelControlPwd1.Name = "labelControlPwd1";
			// 
			// labelControlPwd2
			// 
			resources.ApplyResources(this.labelControlPwd2, "labelControlPwd2");
			this.labelControlPwd2.Name = "labelControlPwd2";
			// 
			// textEditPWD2
			// 
			resources.ApplyResources(this.textEditPWD2, "textEditPWD2");
			this.textEditPWD2.Name = "textEditPWD2";
			this.textEditPWD2.Properties.UseSystemPasswordChar = true;
			// 
			// simpleButtonOK
			// 
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			this.simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// textEditPWD1
			// 
			resources.ApplyResources(this.textEditPWD1, "textEditPWD1");
			this.textEditPWD1.Name = "textEditPWD1";
			this.textEditPWD1.Properties.UseSystemPasswordChar = true;
			// 
			// PasswordChangeForm
			// 
			this.AcceptButton = this.simpleButtonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.textEditPWD1);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.textEditPWD2);
			this.Controls.Add(this.labelControlPwd2);
			this.Controls.Add(this.labelControlPwd1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "PasswordChangeForm";
			this.Shown += new System.EventHandler(this.PasswordChangeForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControlPwd1;
		private DevExpress.XtraEditors.LabelControl labelControlPwd2;
		private DevExpress.XtraEditors.TextEdit textEditPWD2;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.TextEdit textEditPWD1;
	}
}
