namespace SM2.Dialogs.Report.old
{
    partial class FibuJournalMitKstDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuJournalMitKstDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.textEditBisKst = new DevExpress.XtraEditors.TextEdit();
            this.textEditBisFibu = new DevExpress.XtraEditors.TextEdit();
            this.textEditVonKst = new DevExpress.XtraEditors.TextEdit();
            this.textEditVonFibu = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControlLohnlauf = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLohnartBis = new SM2.UserControls.XtraUserControlLohnart();
            this.xtraUserControlLohnartVon = new SM2.UserControls.XtraUserControlLohnart();
            this.spinEditBisBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBisKst = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBisFibu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonKst = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonFibu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBisLohnart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonLohnart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBisBetrag = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonBetrag = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBisKst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBisFibu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVonKst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVonFibu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.textEditBisKst);
            this.panelControlContent.Controls.Add(this.textEditBisFibu);
            this.panelControlContent.Controls.Add(this.textEditVonKst);
            this.panelControlContent.Controls.Add(this.textEditVonFibu);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartBis);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartVon);
            this.panelControlContent.Controls.Add(this.spinEditBisBetrag);
            this.panelControlContent.Controls.Add(this.spinEditVonBetrag);
            this.panelControlContent.Controls.Add(this.labelControlBisKst);
            this.panelControlContent.Controls.Add(this.labelControlBisFibu);
            this.panelControlContent.Controls.Add(this.labelControlVonKst);
            this.panelControlContent.Controls.Add(this.labelControlVonFibu);
            this.panelControlContent.Controls.Add(this.labelControlBisLohnart);
            this.panelControlContent.Controls.Add(this.labelControlVonLohnart);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Controls.Add(this.labelControlBisBetrag);
            this.panelControlContent.Controls.Add(this.labelControlVonBetrag);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // textEditBisKst
            // 
            resources.ApplyResources(this.textEditBisKst, "textEditBisKst");
            this.textEditBisKst.Name = "textEditBisKst";
            // 
            // textEditBisFibu
            // 
            resources.ApplyResources(this.textEditBisFibu, "textEditBisFibu");
            this.textEditBisFibu.Name = "textEditBisFibu";
            // 
            // textEditVonKst
            // 
            resources.ApplyResources(this.textEditVonKst, "textEditVonKst");
            this.textEditVonKst.Name = "textEditVonKst";
            // 
            // textEditVonFibu
            // 
            resources.ApplyResources(this.textEditVonFibu, "textEditVonFibu");
            this.textEditVonFibu.Name = "textEditVonFibu";
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // xtraUserControlLohnartBis
            // 
            this.xtraUserControlLohnartBis.Error = "";
            this.xtraUserControlLohnartBis.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
            this.xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
            this.xtraUserControlLohnartBis.NotifyEnabled = true;
            // 
            // xtraUserControlLohnartVon
            // 
            this.xtraUserControlLohnartVon.Error = "";
            this.xtraUserControlLohnartVon.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
            this.xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
            this.xtraUserControlLohnartVon.NotifyEnabled = true;
            // 
            // spinEditBisBetrag
            // 
            resources.ApplyResources(this.spinEditBisBetrag, "spinEditBisBetrag");
            this.spinEditBisBetrag.Name = "spinEditBisBetrag";
            this.spinEditBisBetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // spinEditVonBetrag
            // 
            resources.ApplyResources(this.spinEditVonBetrag, "spinEditVonBetrag");
            this.spinEditVonBetrag.Name = "spinEditVonBetrag";
            this.spinEditVonBetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControlBisKst
            // 
            resources.ApplyResources(this.labelControlBisKst, "labelControlBisKst");
            this.labelControlBisKst.Name = "labelControlBisKst";
            // 
            // labelControlBisFibu
            // 
            resources.ApplyResources(this.labelControlBisFibu, "labelControlBisFibu");
            this.labelControlBisFibu.Name = "labelControlBisFibu";
            // 
            // labelControlVonKst
            // 
            resources.ApplyResources(this.labelControlVonKst, "labelControlVonKst");
            this.labelControlVonKst.Name = "labelControlVonKst";
            // 
            // labelControlVonFibu
            // 
            resources.ApplyResources(this.labelControlVonFibu, "labelControlVonFibu");
            this.labelControlVonFibu.Name = "labelControlVonFibu";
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
            // labelControlBisMA
            // 
            resources.ApplyResources(this.labelControlBisMA, "labelControlBisMA");
            this.labelControlBisMA.Name = "labelControlBisMA";
            // 
            // labelControlBisBetrag
            // 
            resources.ApplyResources(this.labelControlBisBetrag, "labelControlBisBetrag");
            this.labelControlBisBetrag.Name = "labelControlBisBetrag";
            // 
            // labelControlVonBetrag
            // 
            resources.ApplyResources(this.labelControlVonBetrag, "labelControlVonBetrag");
            this.labelControlVonBetrag.Name = "labelControlVonBetrag";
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
            // FibuJournalMitKstDialog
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
            this.Name = "FibuJournalMitKstDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBisKst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBisFibu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVonKst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVonFibu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonBetrag.Properties)).EndInit();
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
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private DevExpress.XtraEditors.TextEdit textEditBisKst;
        private DevExpress.XtraEditors.TextEdit textEditBisFibu;
        private DevExpress.XtraEditors.TextEdit textEditVonKst;
        private DevExpress.XtraEditors.TextEdit textEditVonFibu;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnlauf;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartBis;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartVon;
        private DevExpress.XtraEditors.SpinEdit spinEditBisBetrag;
        private DevExpress.XtraEditors.SpinEdit spinEditVonBetrag;
        private DevExpress.XtraEditors.LabelControl labelControlBisKst;
        private DevExpress.XtraEditors.LabelControl labelControlBisFibu;
        private DevExpress.XtraEditors.LabelControl labelControlVonKst;
        private DevExpress.XtraEditors.LabelControl labelControlVonFibu;
        private DevExpress.XtraEditors.LabelControl labelControlBisLohnart;
        private DevExpress.XtraEditors.LabelControl labelControlVonLohnart;
        private DevExpress.XtraEditors.LabelControl labelControlBisMA;
        private DevExpress.XtraEditors.LabelControl labelControlBisBetrag;
        private DevExpress.XtraEditors.LabelControl labelControlVonBetrag;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    }
}
