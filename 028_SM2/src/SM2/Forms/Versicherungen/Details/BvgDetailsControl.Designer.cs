namespace SM2.Forms.Versicherungen.Details {
	partial class BvgDetailsControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BvgDetailsControl));
			xtraUserControlPLZOrt22 = new SM2.UserControls.XtraUserControlPLZOrt2();
			labelControlUID = new DevExpress.XtraEditors.LabelControl();
			textEditUID = new DevExpress.XtraEditors.TextEdit();
			textEditVersNr2 = new DevExpress.XtraEditors.TextEdit();
			labelControl32 = new DevExpress.XtraEditors.LabelControl();
			labelControlAbrNr1 = new DevExpress.XtraEditors.LabelControl();
			textEditPoliceNr = new DevExpress.XtraEditors.TextEdit();
			textEditVersNr1 = new DevExpress.XtraEditors.TextEdit();
			labelControl31 = new DevExpress.XtraEditors.LabelControl();
			textEditAdressZusatz2 = new DevExpress.XtraEditors.TextEdit();
			labelControlPolNr1 = new DevExpress.XtraEditors.LabelControl();
			textEditAbrechNr = new DevExpress.XtraEditors.TextEdit();
			labelControlAbrNr2 = new DevExpress.XtraEditors.LabelControl();
			textEditStrasse2 = new DevExpress.XtraEditors.TextEdit();
			labelControl30 = new DevExpress.XtraEditors.LabelControl();
			labelControl33 = new DevExpress.XtraEditors.LabelControl();
			textEditFirma2 = new DevExpress.XtraEditors.TextEdit();
			labelControlPolNr2 = new DevExpress.XtraEditors.LabelControl();
			memoEditNoneReason = new DevExpress.XtraEditors.MemoEdit();
			labelControlReasonNone = new DevExpress.XtraEditors.LabelControl();
			labelControl35 = new DevExpress.XtraEditors.LabelControl();
			textEditZusatz2 = new DevExpress.XtraEditors.TextEdit();
			labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
			textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
			textEditVersTyp2 = new DevExpress.XtraEditors.TextEdit();
			labelControl34 = new DevExpress.XtraEditors.LabelControl();
			labelControPolice = new DevExpress.XtraEditors.LabelControl();
			labelControlAdresse = new DevExpress.XtraEditors.LabelControl();
			labelControlBrirelio = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(textEditUID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditVersNr2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditPoliceNr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditVersNr1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditAdressZusatz2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditAbrechNr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditStrasse2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditFirma2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(memoEditNoneReason.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditZusatz2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditVersTyp2.Properties)).BeginInit();
			SuspendLayout();
			// 
			// xtraUserControlPLZOrt22
			// 
			xtraUserControlPLZOrt22.CHOnly = false;
			xtraUserControlPLZOrt22.ErrorText = "";
			resources.ApplyResources(xtraUserControlPLZOrt22, "xtraUserControlPLZOrt22");
			xtraUserControlPLZOrt22.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			xtraUserControlPLZOrt22.Name = "xtraUserControlPLZOrt22";
			xtraUserControlPLZOrt22.NotifyEnabled = true;
			// 
			// labelControlUID
			// 
			resources.ApplyResources(labelControlUID, "labelControlUID");
			labelControlUID.Name = "labelControlUID";
			// 
			// textEditUID
			// 
			resources.ApplyResources(textEditUID, "textEditUID");
			textEditUID.Name = "textEditUID";
			textEditUID.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
			textEditUID.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
			textEditUID.Properties.MaskSettings.Set("allowBlankInput", true);
			textEditUID.Properties.MaskSettings.Set("mask", "CHE-\\d\\d\\d\\.\\d\\d\\d\\.\\d\\d\\d");
			textEditUID.Properties.NullValuePrompt = resources.GetString("textEditUID.Properties.NullValuePrompt");
			// 
			// textEditVersNr2
			// 
			resources.ApplyResources(textEditVersNr2, "textEditVersNr2");
			textEditVersNr2.Name = "textEditVersNr2";
			// 
			// labelControl32
			// 
			resources.ApplyResources(labelControl32, "labelControl32");
			labelControl32.Name = "labelControl32";
			// 
			// labelControlAbrNr1
			// 
			resources.ApplyResources(labelControlAbrNr1, "labelControlAbrNr1");
			labelControlAbrNr1.Name = "labelControlAbrNr1";
			// 
			// textEditPoliceNr
			// 
			resources.ApplyResources(textEditPoliceNr, "textEditPoliceNr");
			textEditPoliceNr.Name = "textEditPoliceNr";
			// 
			// textEditVersNr1
			// 
			resources.ApplyResources(textEditVersNr1, "textEditVersNr1");
			textEditVersNr1.Name = "textEditVersNr1";
			// 
			// labelControl31
			// 
			resources.ApplyResources(labelControl31, "labelControl31");
			labelControl31.Name = "labelControl31";
			// 
			// textEditAdressZusatz2
			// 
			resources.ApplyResources(textEditAdressZusatz2, "textEditAdressZusatz2");
			textEditAdressZusatz2.Name = "textEditAdressZusatz2";
			// 
			// labelControlPolNr1
			// 
			resources.ApplyResources(labelControlPolNr1, "labelControlPolNr1");
			labelControlPolNr1.Name = "labelControlPolNr1";
			// 
			// textEditAbrechNr
			// 
			resources.ApplyResources(textEditAbrechNr, "textEditAbrechNr");
			textEditAbrechNr.Name = "textEditAbrechNr";
			// 
			// labelControlAbrNr2
			// 
			resources.ApplyResources(labelControlAbrNr2, "labelControlAbrNr2");
			labelControlAbrNr2.Name = "labelControlAbrNr2";
			// 
			// textEditStrasse2
			// 
			resources.ApplyResources(textEditStrasse2, "textEditStrasse2");
			textEditStrasse2.Name = "textEditStrasse2";
			// 
			// labelControl30
			// 
			resources.ApplyResources(labelControl30, "labelControl30");
			labelControl30.Name = "labelControl30";
			// 
			// labelControl33
			// 
			resources.ApplyResources(labelControl33, "labelControl33");
			labelControl33.Name = "labelControl33";
			// 
			// textEditFirma2
			// 
			resources.ApplyResources(textEditFirma2, "textEditFirma2");
			textEditFirma2.Name = "textEditFirma2";
			// 
			// labelControlPolNr2
			// 
			resources.ApplyResources(labelControlPolNr2, "labelControlPolNr2");
			labelControlPolNr2.Name = "labelControlPolNr2";
			// 
			// memoEditNoneReason
			// 
			resources.ApplyResources(memoEditNoneReason, "memoEditNoneReason");
			memoEditNoneReason.Name = "memoEditNoneReason";
			// 
			// labelControlReasonNone
			// 
			resources.ApplyResources(labelControlReasonNone, "labelControlReasonNone");
			labelControlReasonNone.Name = "labelControlReasonNone";
			// 
			// labelControl35
			// 
			resources.ApplyResources(labelControl35, "labelControl35");
			labelControl35.Name = "labelControl35";
			// 
			// textEditZusatz2
			// 
			resources.ApplyResources(textEditZusatz2, "textEditZusatz2");
			textEditZusatz2.Name = "textEditZusatz2";
			// 
			// labelControlBezeichnung
			// 
			resources.ApplyResources(labelControlBezeichnung, "labelControlBezeichnung");
			labelControlBezeichnung.Name = "labelControlBezeichnung";
			// 
			// textEditBezeichnung
			// 
			resources.ApplyResources(textEditBezeichnung, "textEditBezeichnung");
			textEditBezeichnung.Name = "textEditBezeichnung";
			// 
			// textEditVersTyp2
			// 
			resources.ApplyResources(textEditVersTyp2, "textEditVersTyp2");
			textEditVersTyp2.Name = "textEditVersTyp2";
			// 
			// labelControl34
			// 
			resources.ApplyResources(labelControl34, "labelControl34");
			labelControl34.Name = "labelControl34";
			// 
			// labelControPolice
			// 
			labelControPolice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControPolice.Appearance.Font")));
			labelControPolice.Appearance.Options.UseFont = true;
			resources.ApplyResources(labelControPolice, "labelControPolice");
			labelControPolice.Name = "labelControPolice";
			// 
			// labelControlAdresse
			// 
			labelControlAdresse.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAdresse.Appearance.Font")));
			labelControlAdresse.Appearance.Options.UseFont = true;
			resources.ApplyResources(labelControlAdresse, "labelControlAdresse");
			labelControlAdresse.Name = "labelControlAdresse";
			// 
			// labelControlBrirelio
			// 
			labelControlBrirelio.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlBrirelio.Appearance.Font")));
			labelControlBrirelio.Appearance.Options.UseFont = true;
			resources.ApplyResources(labelControlBrirelio, "labelControlBrirelio");
			labelControlBrirelio.Name = "labelControlBrirelio";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(labelControlBrirelio);
			Controls.Add(labelControlAdresse);
			Controls.Add(labelControPolice);
			Controls.Add(xtraUserControlPLZOrt22);
			Controls.Add(labelControlUID);
			Controls.Add(textEditUID);
			Controls.Add(labelControl35);
			Controls.Add(textEditVersNr2);
			Controls.Add(textEditZusatz2);
			Controls.Add(labelControl32);
			Controls.Add(labelControlBezeichnung);
			Controls.Add(labelControlAbrNr1);
			Controls.Add(memoEditNoneReason);
			Controls.Add(textEditPoliceNr);
			Controls.Add(labelControlReasonNone);
			Controls.Add(textEditVersNr1);
			Controls.Add(textEditBezeichnung);
			Controls.Add(labelControl31);
			Controls.Add(textEditVersTyp2);
			Controls.Add(textEditAdressZusatz2);
			Controls.Add(labelControl34);
			Controls.Add(labelControlPolNr1);
			Controls.Add(textEditAbrechNr);
			Controls.Add(labelControlAbrNr2);
			Controls.Add(labelControlPolNr2);
			Controls.Add(textEditStrasse2);
			Controls.Add(textEditFirma2);
			Controls.Add(labelControl30);
			Controls.Add(labelControl33);
			Name = "BvgDetailsControl";
			((System.ComponentModel.ISupportInitialize)(textEditUID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditVersNr2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditPoliceNr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditVersNr1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditAdressZusatz2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditAbrechNr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditStrasse2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditFirma2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(memoEditNoneReason.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditZusatz2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEditVersTyp2.Properties)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

        private UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrt22;
		private DevExpress.XtraEditors.LabelControl labelControlUID;
		private DevExpress.XtraEditors.TextEdit textEditUID;
		private DevExpress.XtraEditors.MemoEdit memoEditNoneReason;
		private DevExpress.XtraEditors.LabelControl labelControlReasonNone;
		private DevExpress.XtraEditors.TextEdit textEditVersNr2;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.LabelControl labelControlAbrNr1;
		private DevExpress.XtraEditors.TextEdit textEditPoliceNr;
		private DevExpress.XtraEditors.TextEdit textEditVersNr1;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.TextEdit textEditAdressZusatz2;
		private DevExpress.XtraEditors.LabelControl labelControlPolNr1;
		private DevExpress.XtraEditors.TextEdit textEditAbrechNr;
		private DevExpress.XtraEditors.LabelControl labelControlAbrNr2;
		private DevExpress.XtraEditors.TextEdit textEditStrasse2;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.TextEdit textEditFirma2;
		private DevExpress.XtraEditors.LabelControl labelControlPolNr2;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.TextEdit textEditZusatz2;
		private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
		private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
		private DevExpress.XtraEditors.TextEdit textEditVersTyp2;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.LabelControl labelControPolice;
		private DevExpress.XtraEditors.LabelControl labelControlAdresse;
		private DevExpress.XtraEditors.LabelControl labelControlBrirelio;
	}
}
