namespace CommonsUI.Controllers.NavBarControllerLight
{
	partial class NavBarControllerLight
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonsUI.Controllers.NavBarControllerLight.NavBarControllerLight));
			this.htmlContentControl1 = new DevExpress.XtraEditors.HtmlContentControl();
			((System.ComponentModel.ISupportInitialize)(this.htmlContentControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// htmlContentControl1
			// 
			this.htmlContentControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.htmlContentControl1.Cursor = System.Windows.Forms.Cursors.Default;
			this.htmlContentControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htmlContentControl1.HtmlTemplate.Styles = resources.GetString("htmlContentControl1.HtmlTemplate.Styles");
			this.htmlContentControl1.HtmlTemplate.Template = "<div class=\"h-container\">\r\n    \r\n<div class=\"button simple\">Filled Button</div>\r" +
    "\n <div class=\"button simple\">Filled Button</div>\r\n<div class=\"button simple\">Filled" +
    " Button</div>\r\n\r\n</div>";
			this.htmlContentControl1.Location = new System.Drawing.Point(0, 0);
			this.htmlContentControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.htmlContentControl1.Name = "htmlContentControl1";
			this.htmlContentControl1.Size = new System.Drawing.Size(662, 66);
			this.htmlContentControl1.TabIndex = 1;
			// 
			// NavBarControllerLight
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.htmlContentControl1);
			this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.MinimumSize = new System.Drawing.Size(0, 66);
			this.Name = "NavBarControllerLight";
			this.Size = new System.Drawing.Size(662, 66);
			this.Load += new System.EventHandler(this.TabControllerLight_Load);
			((System.ComponentModel.ISupportInitialize)(this.htmlContentControl1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.HtmlContentControl htmlContentControl1;
	}
}
