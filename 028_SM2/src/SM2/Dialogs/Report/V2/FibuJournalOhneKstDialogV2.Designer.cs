namespace SM2.Dialogs.Report.V2
{
    partial class FibuJournalOhneKstDialogV2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuJournalOhneKstDialogV2));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.labelControlKst = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFibukonto = new DevExpress.XtraEditors.LabelControl();
            this.fibuKstSelectorMulti1 = new SM2.UserControls.FibuKstSelectorMulti();
            this.fibuKontoSelectorMulti1 = new SM2.UserControls.FibuKontoSelectorMulti();
            this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.xtraUserControlLohnartBis = new SM2.UserControls.XtraUserControlLohnart();
            this.xtraUserControlLohnartVon = new SM2.UserControls.XtraUserControlLohnart();
            this.spinEditBisBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBisDatum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBisLohnart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonDatum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonLohnart = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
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
            this.panelControlContent.Controls.Add(this.labelControlKst);
            this.panelControlContent.Controls.Add(this.labelControlFibukonto);
            this.panelControlContent.Controls.Add(this.fibuKstSelectorMulti1);
            this.panelControlContent.Controls.Add(this.fibuKontoSelectorMulti1);
            this.panelControlContent.Controls.Add(this.dateEditBis);
            this.panelControlContent.Controls.Add(this.dateEditVon);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartBis);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartVon);
            this.panelControlContent.Controls.Add(this.spinEditBisBetrag);
            this.panelControlContent.Controls.Add(this.spinEditVonBetrag);
            this.panelControlContent.Controls.Add(this.labelControlBisDatum);
            this.panelControlContent.Controls.Add(this.labelControlBisLohnart);
            this.panelControlContent.Controls.Add(this.labelControlVonDatum);
            this.panelControlContent.Controls.Add(this.labelControlVonLohnart);
            this.panelControlContent.Controls.Add(this.labelControlBisBetrag);
            this.panelControlContent.Controls.Add(this.labelControlVonBetrag);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // labelControlKst
            // 
            resources.ApplyResources(this.labelControlKst, "labelControlKst");
            this.labelControlKst.Name = "labelControlKst";
            // 
            // labelControlFibukonto
            // 
            resources.ApplyResources(this.labelControlFibukonto, "labelControlFibukonto");
            this.labelControlFibukonto.Name = "labelControlFibukonto";
            // 
            // fibuKstSelectorMulti1
            // 
            this.fibuKstSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.fibuKstSelectorMulti1, "fibuKstSelectorMulti1");
            this.fibuKstSelectorMulti1.Name = "fibuKstSelectorMulti1";
            this.fibuKstSelectorMulti1.NotifyEnabled = true;
            // 
            // fibuKontoSelectorMulti1
            // 
            this.fibuKontoSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.fibuKontoSelectorMulti1, "fibuKontoSelectorMulti1");
            this.fibuKontoSelectorMulti1.Name = "fibuKontoSelectorMulti1";
            this.fibuKontoSelectorMulti1.NotifyEnabled = true;
            // 
            // dateEditBis
            // 
            resources.ApplyResources(this.dateEditBis, "dateEditBis");
            this.dateEditBis.Name = "dateEditBis";
            this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
            this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditBis.EditValueChanged += new System.EventHandler(this.dateEditBis_EditValueChanged);
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditVon.EditValueChanged += new System.EventHandler(this.dateEditVon_EditValueChanged);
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
            // labelControlBisDatum
            // 
            resources.ApplyResources(this.labelControlBisDatum, "labelControlBisDatum");
            this.labelControlBisDatum.Name = "labelControlBisDatum";
            // 
            // labelControlBisLohnart
            // 
            resources.ApplyResources(this.labelControlBisLohnart, "labelControlBisLohnart");
            this.labelControlBisLohnart.Name = "labelControlBisLohnart";
            // 
            // labelControlVonDatum
            // 
            resources.ApplyResources(this.labelControlVonDatum, "labelControlVonDatum");
            this.labelControlVonDatum.Name = "labelControlVonDatum";
            // 
            // labelControlVonLohnart
            // 
            resources.ApplyResources(this.labelControlVonLohnart, "labelControlVonLohnart");
            this.labelControlVonLohnart.Name = "labelControlVonLohnart";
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
            ((CommonsUI.UserControls.UserControlBase)this.languageSelector1).NotifyEnabled = true;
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
            // FibuJournalOhneKstDialogV2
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
            this.Name = "FibuJournalOhneKstDialogV2";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonBetrag.Properties)).EndInit();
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
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private DevExpress.XtraEditors.DateEdit dateEditBis;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartBis;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartVon;
        private DevExpress.XtraEditors.SpinEdit spinEditBisBetrag;
        private DevExpress.XtraEditors.SpinEdit spinEditVonBetrag;
        private DevExpress.XtraEditors.LabelControl labelControlBisDatum;
        private DevExpress.XtraEditors.LabelControl labelControlBisLohnart;
        private DevExpress.XtraEditors.LabelControl labelControlVonDatum;
        private DevExpress.XtraEditors.LabelControl labelControlVonLohnart;
        private DevExpress.XtraEditors.LabelControl labelControlBisBetrag;
        private DevExpress.XtraEditors.LabelControl labelControlVonBetrag;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
        private SM2.UserControls.FibuKstSelectorMulti fibuKstSelectorMulti1;
        private SM2.UserControls.FibuKontoSelectorMulti fibuKontoSelectorMulti1;
        private DevExpress.XtraEditors.LabelControl labelControlKst;
        private DevExpress.XtraEditors.LabelControl labelControlFibukonto;
    }
}
