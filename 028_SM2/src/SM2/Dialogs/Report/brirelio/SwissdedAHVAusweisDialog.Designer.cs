namespace SM2.Dialogs.Report.brirelio
{
    partial class SwissdedAHVAusweisDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwissdedAHVAusweisDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.checkEditAdressLeft = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlAHVEA1 = new SM2.UserControls.XtraUserControlAHVEA();
            this.labelControlUebermitt = new DevExpress.XtraEditors.LabelControl();
            this.ortschaftSelector1 = new SM2.UserControls.OrtschaftSelector();
            this.lohnstatusSelector1 = new SM2.UserControls.LohnstatusSelector();
            this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.checkEditAdressLeft);
            this.panelControlContent.Controls.Add(this.xtraUserControlAHVEA1);
            this.panelControlContent.Controls.Add(this.labelControlUebermitt);
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // checkEditAdressLeft
            // 
            resources.ApplyResources(this.checkEditAdressLeft, "checkEditAdressLeft");
            this.checkEditAdressLeft.Name = "checkEditAdressLeft";
            this.checkEditAdressLeft.Properties.Caption = resources.GetString("checkEditAdressLeft.Properties.Caption");
            // 
            // xtraUserControlAHVEA1
            // 
            resources.ApplyResources(this.xtraUserControlAHVEA1, "xtraUserControlAHVEA1");
            this.xtraUserControlAHVEA1.Name = "xtraUserControlAHVEA1";
            // 
            // labelControlUebermitt
            // 
            resources.ApplyResources(this.labelControlUebermitt, "labelControlUebermitt");
            this.labelControlUebermitt.Name = "labelControlUebermitt";
            // 
            // ortschaftSelector1
            // 
            resources.ApplyResources(this.ortschaftSelector1, "ortschaftSelector1");
            this.ortschaftSelector1.Name = "ortschaftSelector1";
            this.ortschaftSelector1.NotifyEnabled = true;
            this.ortschaftSelector1.Selected = null;
            // 
            // lohnstatusSelector1
            // 
            resources.ApplyResources(this.lohnstatusSelector1, "lohnstatusSelector1");
            this.lohnstatusSelector1.Name = "lohnstatusSelector1";
            this.lohnstatusSelector1.NotifyEnabled = true;
            this.lohnstatusSelector1.Selected = null;
            // 
            // abteilungSelector1
            // 
            resources.ApplyResources(this.abteilungSelector1, "abteilungSelector1");
            this.abteilungSelector1.Name = "abteilungSelector1";
            this.abteilungSelector1.NotifyEnabled = true;
            this.abteilungSelector1.Selected = null;
            // 
            // labelControlLohnstatus
            // 
            resources.ApplyResources(this.labelControlLohnstatus, "labelControlLohnstatus");
            this.labelControlLohnstatus.Name = "labelControlLohnstatus";
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
            this.labelControlOrt.Name = "labelControlOrt";
            // 
            // labelControlAbt
            // 
            resources.ApplyResources(this.labelControlAbt, "labelControlAbt");
            this.labelControlAbt.Name = "labelControlAbt";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonDrucken);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(this.simpleButtonDrucken, "simpleButtonDrucken");
            this.simpleButtonDrucken.Name = "simpleButtonDrucken";
            this.simpleButtonDrucken.Click += new System.EventHandler(this.simpleButtonDrucken_Click);
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            this.checkEditFavorit.CheckedChanged += new System.EventHandler(this.checkEditFavorit_CheckedChanged);
            // 
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(this.labelControlSprache, "labelControlSprache");
            this.labelControlSprache.Name = "labelControlSprache";
            // 
            // reportFilterStorageControl1
            // 
            this.reportFilterStorageControl1.DeleteEventHandler = null;
            resources.ApplyResources(this.reportFilterStorageControl1, "reportFilterStorageControl1");
            this.reportFilterStorageControl1.InitEventHandler = null;
            this.reportFilterStorageControl1.LoadEventHandler = null;
            this.reportFilterStorageControl1.Name = "reportFilterStorageControl1";
            this.reportFilterStorageControl1.ReportParams = null;
            this.reportFilterStorageControl1.ReportType = null;
            this.reportFilterStorageControl1.SaveEventHandler = null;
            this.reportFilterStorageControl1.StoredReportInput = null;
            // 
            // SwissdedAHVAusweisDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "SwissdedAHVAusweisDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private UserControls.OrtschaftSelector ortschaftSelector1;
        private UserControls.LohnstatusSelector lohnstatusSelector1;
        private UserControls.AbteilungSelector abteilungSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlAbt;
        private UserControls.XtraUserControlAHVEA xtraUserControlAHVEA1;
        private DevExpress.XtraEditors.LabelControl labelControlUebermitt;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditAdressLeft;
    }
}
