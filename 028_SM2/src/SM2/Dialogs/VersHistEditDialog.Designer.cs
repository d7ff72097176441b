#nullable enable
namespace SM2.Dialogs
{
	partial class VersHistEditDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer? components = null;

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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersHistEditDialog));
			this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
			this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
			this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
			this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlVon
			// 
			resources.ApplyResources(this.labelControlVon, "labelControlVon");
			this.labelControlVon.Name = "labelControlVon";
			// 
			// dateEditVon
			// 
			resources.ApplyResources(this.dateEditVon, "dateEditVon");
			this.dateEditVon.Name = "dateEditVon";
			this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
			this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
			this.dateEditVon.EditValueChanged += new System.EventHandler(this.dateEditVon_EditValueChanged);
			// 
			// labelControlBemerkung
			// 
			resources.ApplyResources(this.labelControlBemerkung, "labelControlBemerkung");
			this.labelControlBemerkung.Name = "labelControlBemerkung";
			// 
			// memoEditBemerkung
			// 
			resources.ApplyResources(this.memoEditBemerkung, "memoEditBemerkung");
			this.memoEditBemerkung.Name = "memoEditBemerkung";
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonOK
			// 
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// VersHistEditDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.memoEditBemerkung);
			this.Controls.Add(this.labelControlBemerkung);
			this.Controls.Add(this.dateEditVon);
			this.Controls.Add(this.labelControlVon);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "VersHistEditDialog";
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControlVon;
		private DevExpress.XtraEditors.DateEdit dateEditVon;
		private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
		private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
	}
}
#nullable restore
