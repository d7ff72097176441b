using Commons;

namespace SM2.Forms.Versicherungen.Details
{
    partial class UvgzDetailsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UvgzDetailsControl));
            this.xtraUserControlPLZOrt22 = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.labelControlUID = new DevExpress.XtraEditors.LabelControl();
            this.textEditUID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbrNr1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPoliceNr = new DevExpress.XtraEditors.TextEdit();
            this.textEditVersNr1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAdressZusatz2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPolNr1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAbrechNr = new DevExpress.XtraEditors.TextEdit();
            this.textEditStrasse2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFirma2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPolNr2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.textEditZusatz2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.textEditVersTyp2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControPolice = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAdresse = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoliceNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersNr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdressZusatz2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAbrechNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirma2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersTyp2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraUserControlPLZOrt22
            // 
            this.xtraUserControlPLZOrt22.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrt22.CHOnly = false;
            this.xtraUserControlPLZOrt22.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlPLZOrt22, "xtraUserControlPLZOrt22");
            this.xtraUserControlPLZOrt22.Name = "xtraUserControlPLZOrt22";
            this.xtraUserControlPLZOrt22.NotifyEnabled = true;
            // 
            // labelControlUID
            // 
            resources.ApplyResources(this.labelControlUID, "labelControlUID");
            this.labelControlUID.Name = "labelControlUID";
            // 
            // textEditUID
            // 
            resources.ApplyResources(this.textEditUID, "textEditUID");
            this.textEditUID.Name = "textEditUID";
            this.textEditUID.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.textEditUID.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.textEditUID.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditUID.Properties.MaskSettings.Set("mask", "CHE-\\d\\d\\d\\.\\d\\d\\d\\.\\d\\d\\d");
            this.textEditUID.Properties.NullValuePrompt = resources.GetString("textEditUID.Properties.NullValuePrompt");
            // 
            // labelControl32
            // 
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
            // 
            // labelControlAbrNr1
            // 
            resources.ApplyResources(this.labelControlAbrNr1, "labelControlAbrNr1");
            this.labelControlAbrNr1.Name = "labelControlAbrNr1";
            // 
            // textEditPoliceNr
            // 
            resources.ApplyResources(this.textEditPoliceNr, "textEditPoliceNr");
            this.textEditPoliceNr.Name = "textEditPoliceNr";
            // 
            // textEditVersNr1
            // 
            resources.ApplyResources(this.textEditVersNr1, "textEditVersNr1");
            this.textEditVersNr1.Name = "textEditVersNr1";
            // 
            // labelControl31
            // 
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Name = "labelControl31";
            // 
            // textEditAdressZusatz2
            // 
            resources.ApplyResources(this.textEditAdressZusatz2, "textEditAdressZusatz2");
            this.textEditAdressZusatz2.Name = "textEditAdressZusatz2";
            // 
            // labelControlPolNr1
            // 
            resources.ApplyResources(this.labelControlPolNr1, "labelControlPolNr1");
            this.labelControlPolNr1.Name = "labelControlPolNr1";
            // 
            // textEditAbrechNr
            // 
            resources.ApplyResources(this.textEditAbrechNr, "textEditAbrechNr");
            this.textEditAbrechNr.Name = "textEditAbrechNr";
            // 
            // textEditStrasse2
            // 
            resources.ApplyResources(this.textEditStrasse2, "textEditStrasse2");
            this.textEditStrasse2.Name = "textEditStrasse2";
            // 
            // labelControl30
            // 
            resources.ApplyResources(this.labelControl30, "labelControl30");
            this.labelControl30.Name = "labelControl30";
            // 
            // labelControl33
            // 
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            // 
            // textEditFirma2
            // 
            resources.ApplyResources(this.textEditFirma2, "textEditFirma2");
            this.textEditFirma2.Name = "textEditFirma2";
            // 
            // labelControlPolNr2
            // 
            resources.ApplyResources(this.labelControlPolNr2, "labelControlPolNr2");
            this.labelControlPolNr2.Name = "labelControlPolNr2";
            // 
            // labelControl35
            // 
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
            // 
            // textEditZusatz2
            // 
            resources.ApplyResources(this.textEditZusatz2, "textEditZusatz2");
            this.textEditZusatz2.Name = "textEditZusatz2";
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(this.textEditBezeichnung, "textEditBezeichnung");
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            // 
            // textEditVersTyp2
            // 
            resources.ApplyResources(this.textEditVersTyp2, "textEditVersTyp2");
            this.textEditVersTyp2.Name = "textEditVersTyp2";
            // 
            // labelControl34
            // 
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            // 
            // labelControPolice
            // 
            this.labelControPolice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControPolice.Appearance.Font")));
            this.labelControPolice.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControPolice, "labelControPolice");
            this.labelControPolice.Name = "labelControPolice";
            // 
            // labelControlAdresse
            // 
            this.labelControlAdresse.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAdresse.Appearance.Font")));
            this.labelControlAdresse.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAdresse, "labelControlAdresse");
            this.labelControlAdresse.Name = "labelControlAdresse";
            // 
            // UvgzDetailsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlAdresse);
            this.Controls.Add(this.labelControPolice);
            this.Controls.Add(this.xtraUserControlPLZOrt22);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.labelControlUID);
            this.Controls.Add(this.textEditZusatz2);
            this.Controls.Add(this.textEditUID);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.textEditBezeichnung);
            this.Controls.Add(this.labelControlAbrNr1);
            this.Controls.Add(this.textEditVersTyp2);
            this.Controls.Add(this.textEditPoliceNr);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.textEditVersNr1);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.labelControlPolNr1);
            this.Controls.Add(this.textEditAdressZusatz2);
            this.Controls.Add(this.labelControlPolNr2);
            this.Controls.Add(this.textEditFirma2);
            this.Controls.Add(this.textEditAbrechNr);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.textEditStrasse2);
            this.Controls.Add(this.labelControl30);
            this.Name = "UvgzDetailsControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoliceNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersNr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdressZusatz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAbrechNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirma2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersTyp2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrt22;
        private DevExpress.XtraEditors.LabelControl labelControlUID;
        private DevExpress.XtraEditors.TextEdit textEditUID;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControlAbrNr1;
        private DevExpress.XtraEditors.TextEdit textEditPoliceNr;
        private DevExpress.XtraEditors.TextEdit textEditVersNr1;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit textEditAdressZusatz2;
        private DevExpress.XtraEditors.LabelControl labelControlPolNr1;
        private DevExpress.XtraEditors.TextEdit textEditAbrechNr;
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
    }
}
