namespace PayrollAdminUI.Dialogs
{
    partial class ClientMaintenenceDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientMaintenenceDialog));
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLog = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonRunMaintenance = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditMasterDB = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMasterDB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // checkEditDatabase
            // 
            resources.ApplyResources(this.checkEditDatabase, "checkEditDatabase");
            this.checkEditDatabase.Name = "checkEditDatabase";
            this.checkEditDatabase.Properties.AutoWidth = true;
            this.checkEditDatabase.Properties.Caption = resources.GetString("checkEditDatabase.Properties.Caption");
            // 
            // checkEditFile
            // 
            resources.ApplyResources(this.checkEditFile, "checkEditFile");
            this.checkEditFile.Name = "checkEditFile";
            this.checkEditFile.Properties.AutoWidth = true;
            this.checkEditFile.Properties.Caption = resources.GetString("checkEditFile.Properties.Caption");
            // 
            // checkEditLog
            // 
            resources.ApplyResources(this.checkEditLog, "checkEditLog");
            this.checkEditLog.Name = "checkEditLog";
            this.checkEditLog.Properties.AutoWidth = true;
            this.checkEditLog.Properties.Caption = resources.GetString("checkEditLog.Properties.Caption");
            // 
            // simpleButtonRunMaintenance
            // 
            resources.ApplyResources(this.simpleButtonRunMaintenance, "simpleButtonRunMaintenance");
            this.simpleButtonRunMaintenance.Name = "simpleButtonRunMaintenance";
            this.simpleButtonRunMaintenance.Click += new System.EventHandler(this.simpleButtonRunMaintenance_Click);
            // 
            // checkEditMasterDB
            // 
            resources.ApplyResources(this.checkEditMasterDB, "checkEditMasterDB");
            this.checkEditMasterDB.Name = "checkEditMasterDB";
            this.checkEditMasterDB.Properties.AutoWidth = true;
            this.checkEditMasterDB.Properties.Caption = resources.GetString("checkEditMasterDB.Properties.Caption");
            // 
            // ClientMaintenenceDialog
            // 
            this.AcceptButton = this.simpleButtonRunMaintenance;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditMasterDB);
            this.Controls.Add(this.simpleButtonRunMaintenance);
            this.Controls.Add(this.checkEditLog);
            this.Controls.Add(this.checkEditFile);
            this.Controls.Add(this.checkEditDatabase);
            this.Controls.Add(this.labelControlTitle);
            this.IconOptions.ShowIcon = false;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ClientMaintenenceDialog.IconOptions.SvgImage")));
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.Name = "ClientMaintenenceDialog";
            this.Load += new System.EventHandler(this.CodeActivateInfoDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMasterDB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.CheckEdit checkEditDatabase;
        private DevExpress.XtraEditors.CheckEdit checkEditFile;
        private DevExpress.XtraEditors.CheckEdit checkEditLog;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRunMaintenance;
        private DevExpress.XtraEditors.CheckEdit checkEditMasterDB;
    }
}
