namespace SM2.Dialogs {
	partial class QstFilialeEditDialog {
		System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstFilialeEditDialog));
			this.textEditStrasse = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSSL = new DevExpress.XtraEditors.LabelControl();
			this.labelControlBuchungskreis = new DevExpress.XtraEditors.LabelControl();
			this.textEditBuchungskreis = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.textEditSSL = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.textEditFirma = new DevExpress.XtraEditors.TextEdit();
			this.textEditZusatz = new DevExpress.XtraEditors.TextEdit();
			this.labelControlZusatz = new DevExpress.XtraEditors.LabelControl();
			this.textEditPLZ = new DevExpress.XtraEditors.TextEdit();
			this.labelControlPLZ = new DevExpress.XtraEditors.LabelControl();
			this.textEditOrt = new DevExpress.XtraEditors.TextEdit();
			this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
			this.labelControlFiliale = new DevExpress.XtraEditors.LabelControl();
			this.labelControlDetails = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBuchungskreis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSSL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFirma.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPLZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textEditStrasse
			// 
			resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
			this.textEditStrasse.Name = "textEditStrasse";
			// 
			// labelControlSSL
			// 
			resources.ApplyResources(this.labelControlSSL, "labelControlSSL");
			this.labelControlSSL.Name = "labelControlSSL";
			// 
			// labelControlBuchungskreis
			// 
			resources.ApplyResources(this.labelControlBuchungskreis, "labelControlBuchungskreis");
			this.labelControlBuchungskreis.Name = "labelControlBuchungskreis";
			// 
			// textEditBuchungskreis
			// 
			resources.ApplyResources(this.textEditBuchungskreis, "textEditBuchungskreis");
			this.textEditBuchungskreis.Name = "textEditBuchungskreis";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// textEditSSL
			// 
			resources.ApplyResources(this.textEditSSL, "textEditSSL");
			this.textEditSSL.Name = "textEditSSL";
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonApply
			// 
			resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
			this.simpleButtonApply.Name = "simpleButtonApply";
			this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
			// 
			// textEditFirma
			// 
			resources.ApplyResources(this.textEditFirma, "textEditFirma");
			this.textEditFirma.Name = "textEditFirma";
			// 
			// textEditZusatz
			// 
			resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
			this.textEditZusatz.Name = "textEditZusatz";
			// 
			// labelControlZusatz
			// 
			resources.ApplyResources(this.labelControlZusatz, "labelControlZusatz");
			this.labelControlZusatz.Name = "labelControlZusatz";
			// 
			// textEditPLZ
			// 
			resources.ApplyResources(this.textEditPLZ, "textEditPLZ");
			this.textEditPLZ.Name = "textEditPLZ";
			// 
			// labelControlPLZ
			// 
			resources.ApplyResources(this.labelControlPLZ, "labelControlPLZ");
			this.labelControlPLZ.Name = "labelControlPLZ";
			// 
			// textEditOrt
			// 
			resources.ApplyResources(this.textEditOrt, "textEditOrt");
			this.textEditOrt.Name = "textEditOrt";
			// 
			// labelControlOrt
			// 
			resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
			this.labelControlOrt.Name = "labelControlOrt";
			// 
			// labelControlFiliale
			// 
			resources.ApplyResources(this.labelControlFiliale, "labelControlFiliale");
			this.labelControlFiliale.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAufteilung.Appearance.Font")));
			this.labelControlFiliale.Appearance.Options.UseFont = true;
			this.labelControlFiliale.Name = "labelControlFiliale";
			// 
			// labelControlDetails
			// 
			resources.ApplyResources(this.labelControlDetails, "labelControlDetails");
			this.labelControlDetails.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			this.labelControlDetails.Appearance.Options.UseFont = true;
			this.labelControlDetails.Name = "labelControlDetails";
			// 
			// QstFilialeEditDialog
			// 
			this.AcceptButton = this.simpleButtonApply;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.labelControlDetails);
			this.Controls.Add(this.labelControlFiliale);
			this.Controls.Add(this.textEditOrt);
			this.Controls.Add(this.labelControlOrt);
			this.Controls.Add(this.textEditPLZ);
			this.Controls.Add(this.labelControlPLZ);
			this.Controls.Add(this.textEditZusatz);
			this.Controls.Add(this.labelControlZusatz);
			this.Controls.Add(this.textEditFirma);
			this.Controls.Add(this.simpleButtonApply);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.textEditStrasse);
			this.Controls.Add(this.labelControlSSL);
			this.Controls.Add(this.labelControlBuchungskreis);
			this.Controls.Add(this.textEditBuchungskreis);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.textEditSSL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "QstFilialeEditDialog";
			this.Load += new System.EventHandler(this.BurEditDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBuchungskreis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSSL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFirma.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPLZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		DevExpress.XtraEditors.TextEdit textEditStrasse;
		DevExpress.XtraEditors.LabelControl labelControlSSL;
		DevExpress.XtraEditors.LabelControl labelControlBuchungskreis;
		DevExpress.XtraEditors.TextEdit textEditBuchungskreis;
		DevExpress.XtraEditors.LabelControl labelControl3;
		DevExpress.XtraEditors.TextEdit textEditSSL;
		DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		DevExpress.XtraEditors.SimpleButton simpleButtonApply;
		DevExpress.XtraEditors.TextEdit textEditFirma;
		DevExpress.XtraEditors.TextEdit textEditZusatz;
		DevExpress.XtraEditors.LabelControl labelControlZusatz;
		DevExpress.XtraEditors.TextEdit textEditPLZ;
		DevExpress.XtraEditors.LabelControl labelControlPLZ;
		DevExpress.XtraEditors.TextEdit textEditOrt;
		DevExpress.XtraEditors.LabelControl labelControlOrt;
		DevExpress.XtraEditors.LabelControl labelControlFiliale;
		DevExpress.XtraEditors.LabelControl labelControlDetails;
	}
}
