namespace SM2.Dialogs
{
    using System.ComponentModel;

    partial class XtraFormDataLöschen
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDataLöschen));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditBerechnungen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditVorerfassungen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLoblaBemerkungen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBerechnungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorerfassungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoblaBemerkungen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(this.simpleButtonAbbrechen, "simpleButtonAbbrechen");
            this.simpleButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            this.simpleButtonAbbrechen.Click += new System.EventHandler(this.simpleButtonAbbrechen_Click);
            // 
            // checkEditBerechnungen
            // 
            resources.ApplyResources(this.checkEditBerechnungen, "checkEditBerechnungen");
            this.checkEditBerechnungen.Name = "checkEditBerechnungen";
            this.checkEditBerechnungen.Properties.Caption = resources.GetString("checkEditBerechnungen.Properties.Caption");
            // 
            // checkEditVorerfassungen
            // 
            resources.ApplyResources(this.checkEditVorerfassungen, "checkEditVorerfassungen");
            this.checkEditVorerfassungen.Name = "checkEditVorerfassungen";
            this.checkEditVorerfassungen.Properties.Caption = resources.GetString("checkEditVorerfassungen.Properties.Caption");
            // 
            // checkEditLoblaBemerkungen
            // 
            resources.ApplyResources(this.checkEditLoblaBemerkungen, "checkEditLoblaBemerkungen");
            this.checkEditLoblaBemerkungen.Name = "checkEditLoblaBemerkungen";
            this.checkEditLoblaBemerkungen.Properties.Caption = resources.GetString("checkEditLoblaBemerkungen.Properties.Caption");
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.Options.UseTextOptions = true;
            this.labelControlTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // XtraFormDataLöschen
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAbbrechen;
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.checkEditLoblaBemerkungen);
            this.Controls.Add(this.checkEditVorerfassungen);
            this.Controls.Add(this.checkEditBerechnungen);
            this.Controls.Add(this.simpleButtonAbbrechen);
            this.Controls.Add(this.simpleButtonOk);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("XtraFormDataLöschen.IconOptions.SvgImage")));
            this.Name = "XtraFormDataLöschen";
            this.Load += new System.EventHandler(this.XtraFormDataLöschen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBerechnungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorerfassungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoblaBemerkungen.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbbrechen;
        private DevExpress.XtraEditors.CheckEdit checkEditBerechnungen;
        private DevExpress.XtraEditors.CheckEdit checkEditVorerfassungen;
        private DevExpress.XtraEditors.CheckEdit checkEditLoblaBemerkungen;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
    }
}
