namespace SM2.Dialogs.Report
{
    partial class VerbuchungslisteDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerbuchungslisteDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControlLohnlauf = new DevExpress.XtraEditors.LabelControl();
            this.checkEditNichtKontierteAusblenden = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlLohnartBis = new SM2.UserControls.XtraUserControlLohnart();
            this.xtraUserControlLohnartVon = new SM2.UserControls.XtraUserControlLohnart();
            this.labelControlBisLohnart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonLohnart = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNichtKontierteAusblenden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Controls.Add(this.checkEditNichtKontierteAusblenden);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartBis);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartVon);
            this.panelControlContent.Controls.Add(this.labelControlBisLohnart);
            this.panelControlContent.Controls.Add(this.labelControlVonLohnart);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // checkEditNichtKontierteAusblenden
            // 
            resources.ApplyResources(this.checkEditNichtKontierteAusblenden, "checkEditNichtKontierteAusblenden");
            this.checkEditNichtKontierteAusblenden.Name = "checkEditNichtKontierteAusblenden";
            this.checkEditNichtKontierteAusblenden.Properties.AutoWidth = true;
            this.checkEditNichtKontierteAusblenden.Properties.Caption = resources.GetString("checkEditNichtKontierteAusblenden.Properties.Caption");
            // 
            // xtraUserControlLohnartBis
            // 
            this.xtraUserControlLohnartBis.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
            this.xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
            this.xtraUserControlLohnartBis.NotifyEnabled = true;
            // 
            // xtraUserControlLohnartVon
            // 
            this.xtraUserControlLohnartVon.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
            this.xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
            this.xtraUserControlLohnartVon.NotifyEnabled = true;
            // 
            // labelControlBisLohnart
            // 
            resources.ApplyResources(this.labelControlBisLohnart, "labelControlBisLohnart");
            this.labelControlBisLohnart.Name = "labelControlBisLohnart";
            // 
            // labelControlVonLohnart
            // 
            resources.ApplyResources(this.labelControlVonLohnart, "labelControlVonLohnart");
            this.labelControlVonLohnart.Name = "labelControlVonLohnart";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonEdit);
            this.panelControlButtons.Controls.Add(this.simpleButtonDrucken);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(this.simpleButtonDrucken, "simpleButtonDrucken");
            this.simpleButtonDrucken.Name = "simpleButtonDrucken";
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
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
            // VerbuchungslisteDialog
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
            this.Name = "VerbuchungslisteDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNichtKontierteAusblenden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnlauf;
        private DevExpress.XtraEditors.CheckEdit checkEditNichtKontierteAusblenden;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartBis;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartVon;
        private DevExpress.XtraEditors.LabelControl labelControlBisLohnart;
        private DevExpress.XtraEditors.LabelControl labelControlVonLohnart;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    }
}
