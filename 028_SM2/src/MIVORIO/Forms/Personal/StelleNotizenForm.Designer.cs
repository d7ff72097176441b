namespace SM2.Forms.Personal
{
	partial class StelleNotizenForm
    {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraRichEdit.RichEditControl richEditControlNotizen;
		private DevExpress.XtraEditors.LabelControl labelControlTyp;
		
		/// <summary>
		/// Disposes resources used by this form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StelleNotizenForm));
			this.richEditControlNotizen = new DevExpress.XtraRichEdit.RichEditControl();
			this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// richEditControlNotizen
			// 
			this.richEditControlNotizen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
			resources.ApplyResources(this.richEditControlNotizen, "richEditControlNotizen");
			this.richEditControlNotizen.Appearance.Text.Options.UseFont = true;
			this.richEditControlNotizen.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
			this.richEditControlNotizen.Name = "richEditControlNotizen";
			this.richEditControlNotizen.Options.AutoCorrect.CorrectTwoInitialCapitals = true;
			// 
			// labelControlTyp
			// 
			resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
			this.labelControlTyp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTyp.Appearance.Font")));
			this.labelControlTyp.Appearance.Options.UseFont = true;
			this.labelControlTyp.Name = "labelControlTyp";
			// 
			// StelleNotizenForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.richEditControlNotizen);
			this.Controls.Add(this.labelControlTyp);
			this.Name = "StelleNotizenForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

    }
}
