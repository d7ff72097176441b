using SM2.Properties;

namespace SM2.Dialogs
{
    partial class FibuKostenstelleEditDialog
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
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuKostenstelleEditDialog));
                this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
                this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
                this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
                this.textEditFibuKstNr = new DevExpress.XtraEditors.TextEdit();
                this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
                this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
                this.labelControlKstNr = new DevExpress.XtraEditors.LabelControl();
                this.checkEditEndStufe = new DevExpress.XtraEditors.CheckEdit();
                this.textEditObbenixID = new DevExpress.XtraEditors.TextEdit();
                this.labelControlObbenixId = new DevExpress.XtraEditors.LabelControl();
                this.textEditFibuGuid = new DevExpress.XtraEditors.TextEdit();
                this.labelControlPelriDord = new DevExpress.XtraEditors.LabelControl();
                this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
                ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKstNr.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEditEndStufe.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditObbenixID.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditFibuGuid.Properties)).BeginInit();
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
                // textEditFibuKstNr
                // 
                resources.ApplyResources(this.textEditFibuKstNr, "textEditFibuKstNr");
                this.textEditFibuKstNr.Name = "textEditFibuKstNr";
                this.textEditFibuKstNr.Properties.MaxLength = 20;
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
                // labelControlKstNr
                // 
                resources.ApplyResources(this.labelControlKstNr, "labelControlKstNr");
                this.labelControlKstNr.Name = "labelControlKstNr";
                // 
                // checkEditEndStufe
                // 
                resources.ApplyResources(this.checkEditEndStufe, "checkEditEndStufe");
                this.checkEditEndStufe.Name = "checkEditEndStufe";
                this.checkEditEndStufe.Properties.AutoWidth = true;
                this.checkEditEndStufe.Properties.Caption = resources.GetString("checkEditEndStufe.Properties.Caption");
                // 
                // textEditObbenixID
                // 
                resources.ApplyResources(this.textEditObbenixID, "textEditObbenixID");
                this.textEditObbenixID.Name = "textEditObbenixID";
                this.textEditObbenixID.Properties.MaxLength = 50;
                this.textEditObbenixID.Properties.ReadOnly = true;
                // 
                // labelControlObbenixId
                // 
                resources.ApplyResources(this.labelControlObbenixId, "labelControlObbenixId");
                this.labelControlObbenixId.Name = "labelControlObbenixId";
                // 
                // textEditFibuGuid
                // 
                resources.ApplyResources(this.textEditFibuGuid, "textEditFibuGuid");
                this.textEditFibuGuid.Name = "textEditFibuGuid";
                this.textEditFibuGuid.Properties.MaxLength = 50;
                this.textEditFibuGuid.Properties.ReadOnly = true;
                // 
                // labelControlPelriDord
                // 
                resources.ApplyResources(this.labelControlPelriDord, "labelControlPelriDord");
                this.labelControlPelriDord.Name = "labelControlPelriDord";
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
                // FibuKostenstelleEditDialog
                // 
                this.AcceptButton = this.simpleButtonApply;
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.simpleButtonCancel;
                this.Controls.Add(this.multiLanguageInputControlBezeichnung);
                this.Controls.Add(this.textEditFibuGuid);
                this.Controls.Add(this.labelControlPelriDord);
                this.Controls.Add(this.textEditObbenixID);
                this.Controls.Add(this.labelControlObbenixId);
                this.Controls.Add(this.checkEditEndStufe);
                this.Controls.Add(this.memoEditBemerkung);
                this.Controls.Add(this.textEditFibuKstNr);
                this.Controls.Add(this.labelControl5);
                this.Controls.Add(this.labelControl2);
                this.Controls.Add(this.labelControlKstNr);
                this.Controls.Add(this.simpleButtonApply);
                this.Controls.Add(this.simpleButtonCancel);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.IconOptions.ShowIcon = false;
                this.Name = "FibuKostenstelleEditDialog";
                this.Load += new System.EventHandler(this.BurEditDialog_Load);
                ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKstNr.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.checkEditEndStufe.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditObbenixID.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditFibuGuid.Properties)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.TextEdit textEditFibuKstNr;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlKstNr;
        private DevExpress.XtraEditors.CheckEdit checkEditEndStufe;
        private DevExpress.XtraEditors.TextEdit textEditObbenixID;
        private DevExpress.XtraEditors.LabelControl labelControlObbenixId;
        private DevExpress.XtraEditors.TextEdit textEditFibuGuid;
        private DevExpress.XtraEditors.LabelControl labelControlPelriDord;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
    }
}
