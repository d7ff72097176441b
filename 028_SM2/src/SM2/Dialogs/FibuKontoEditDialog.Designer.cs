using SM2.Properties;

namespace SM2.Dialogs
{
    partial class FibuKontoEditDialog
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuKontoEditDialog));
                this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
                this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
                this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
                this.checkEdit3Sicht = new DevExpress.XtraEditors.CheckEdit();
                this.checkEdit2Sicht = new DevExpress.XtraEditors.CheckEdit();
                this.textEditFibuKontoNr = new DevExpress.XtraEditors.TextEdit();
                this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
                this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
                this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
                this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
                this.xtraUserControlWaehrung1 = new SM2.UserControls.XtraUserControlWaehrung();
                this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
                ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEdit3Sicht.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEdit2Sicht.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKontoNr.Properties)).BeginInit();
                this.SuspendLayout();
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
                // memoEditBemerkung
                // 
                resources.ApplyResources(this.memoEditBemerkung, "memoEditBemerkung");
                this.memoEditBemerkung.Name = "memoEditBemerkung";
                this.memoEditBemerkung.Properties.MaxLength = 200;
                // 
                // checkEdit3Sicht
                // 
                resources.ApplyResources(this.checkEdit3Sicht, "checkEdit3Sicht");
                this.checkEdit3Sicht.Name = "checkEdit3Sicht";
                this.checkEdit3Sicht.Properties.AutoWidth = true;
                this.checkEdit3Sicht.Properties.Caption = resources.GetString("checkEdit3Sicht.Properties.Caption");
                // 
                // checkEdit2Sicht
                // 
                resources.ApplyResources(this.checkEdit2Sicht, "checkEdit2Sicht");
                this.checkEdit2Sicht.Name = "checkEdit2Sicht";
                this.checkEdit2Sicht.Properties.AutoWidth = true;
                this.checkEdit2Sicht.Properties.Caption = resources.GetString("checkEdit2Sicht.Properties.Caption");
                // 
                // textEditFibuKontoNr
                // 
                resources.ApplyResources(this.textEditFibuKontoNr, "textEditFibuKontoNr");
                this.textEditFibuKontoNr.Name = "textEditFibuKontoNr";
                this.textEditFibuKontoNr.Properties.MaxLength = 20;
                // 
                // labelControl6
                // 
                resources.ApplyResources(this.labelControl6, "labelControl6");
                this.labelControl6.Name = "labelControl6";
                // 
                // labelControl5
                // 
                resources.ApplyResources(this.labelControl5, "labelControl5");
                this.labelControl5.Name = "labelControl5";
                // 
                // labelControl2
                // 
                resources.ApplyResources(this.labelControl2, "labelControl2");
                this.labelControl2.Name = "labelControl2";
                // 
                // labelControl1
                // 
                resources.ApplyResources(this.labelControl1, "labelControl1");
                this.labelControl1.Name = "labelControl1";
                // 
                // xtraUserControlWaehrung1
                // 
                this.xtraUserControlWaehrung1.ErrorText = "";
                resources.ApplyResources(this.xtraUserControlWaehrung1, "xtraUserControlWaehrung1");
                this.xtraUserControlWaehrung1.Name = "xtraUserControlWaehrung1";
                this.xtraUserControlWaehrung1.NotifyEnabled = true;
                this.xtraUserControlWaehrung1.Selected = null;
                this.xtraUserControlWaehrung1.Währung = null;
                // 
                // multiLanguageInputControlBezeichnung
                // 
                this.multiLanguageInputControlBezeichnung.ErrorText = "";
                resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
                this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
                this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
                this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
                this.multiLanguageInputControlBezeichnung.Readonly = false;
                // 
                // FibuKontoEditDialog
                // 
                this.AcceptButton = this.simpleButtonApply;
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.simpleButtonCancel;
                this.Controls.Add(this.multiLanguageInputControlBezeichnung);
                this.Controls.Add(this.checkEdit3Sicht);
                this.Controls.Add(this.xtraUserControlWaehrung1);
                this.Controls.Add(this.checkEdit2Sicht);
                this.Controls.Add(this.memoEditBemerkung);
                this.Controls.Add(this.textEditFibuKontoNr);
                this.Controls.Add(this.labelControl6);
                this.Controls.Add(this.labelControl5);
                this.Controls.Add(this.labelControl2);
                this.Controls.Add(this.labelControl1);
                this.Controls.Add(this.simpleButtonApply);
                this.Controls.Add(this.simpleButtonCancel);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.IconOptions.ShowIcon = false;
                this.Name = "FibuKontoEditDialog";
                this.Load += new System.EventHandler(this.BurEditDialog_Load);
                ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEdit3Sicht.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEdit2Sicht.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKontoNr.Properties)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.CheckEdit checkEdit3Sicht;
        private DevExpress.XtraEditors.CheckEdit checkEdit2Sicht;
        private DevExpress.XtraEditors.TextEdit textEditFibuKontoNr;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SM2.UserControls.XtraUserControlWaehrung xtraUserControlWaehrung1;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
    }
}
