namespace SM2.Forms.SalaryCycleFix.Pages
{
	partial class SalaryCycleSelectPage
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryCycleSelectPage));
			this.simpleButtonNext = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlLL = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonAddLL = new DevExpress.XtraEditors.SimpleButton();
			this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
			this.SuspendLayout();
			// 
			// simpleButtonNext
			// 
			resources.ApplyResources(this.simpleButtonNext, "simpleButtonNext");
			this.simpleButtonNext.Name = "simpleButtonNext";
			// 
			// labelControlLL
			// 
			this.labelControlLL.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLL.Appearance.Font")));
			this.labelControlLL.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlLL, "labelControlLL");
			this.labelControlLL.Name = "labelControlLL";
			// 
			// simpleButtonAddLL
			// 
			this.simpleButtonAddLL.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButtonAddLL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddLL.ImageOptions.SvgImage")));
			this.simpleButtonAddLL.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
			resources.ApplyResources(this.simpleButtonAddLL, "simpleButtonAddLL");
			this.simpleButtonAddLL.Name = "simpleButtonAddLL";
			this.simpleButtonAddLL.Click += new System.EventHandler(this.simpleButtonAddLL_Click);
			// 
			// xtraUserControlLL1
			// 
			this.xtraUserControlLL1.ErrorText = "";
			this.xtraUserControlLL1.FilterMode = CommonsUI.UserControls.XtraUserControlLL.ShowMode.All;
			resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
			this.xtraUserControlLL1.Name = "xtraUserControlLL1";
			this.xtraUserControlLL1.NotifyEnabled = true;
			// 
			// SalaryCycleSelectPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.simpleButtonAddLL);
			this.Controls.Add(this.xtraUserControlLL1);
			this.Controls.Add(this.labelControlLL);
			this.Controls.Add(this.simpleButtonNext);
			this.Name = "SalaryCycleSelectPage";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton simpleButtonNext;
		private DevExpress.XtraEditors.LabelControl labelControlLL;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAddLL;
		private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
	}
}
