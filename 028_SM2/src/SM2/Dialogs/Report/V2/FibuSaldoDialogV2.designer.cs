namespace SM2.Dialogs.Report.V2
{
    partial class FibuSaldoDialogV2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuSaldoDialogV2));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.labelControlFibukonto = new DevExpress.XtraEditors.LabelControl();
            this.fibuKontoSelectorMulti1 = new SM2.UserControls.FibuKontoSelectorMulti();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControlLohnlauf = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBisBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonBetrag = new DevExpress.XtraEditors.SpinEdit();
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
            this.panelControlContent.Controls.Add(this.labelControlFibukonto);
            this.panelControlContent.Controls.Add(this.fibuKontoSelectorMulti1);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Controls.Add(this.spinEditBisBetrag);
            this.panelControlContent.Controls.Add(this.spinEditVonBetrag);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Controls.Add(this.labelControlBisBetrag);
            this.panelControlContent.Controls.Add(this.labelControlVonBetrag);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // labelControlFibukonto
            // 
            resources.ApplyResources(this.labelControlFibukonto, "labelControlFibukonto");
            this.labelControlFibukonto.Name = "labelControlFibukonto";
            // 
            // fibuKontoSelectorMulti1
            // 
            this.fibuKontoSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.fibuKontoSelectorMulti1, "fibuKontoSelectorMulti1");
            this.fibuKontoSelectorMulti1.Name = "fibuKontoSelectorMulti1";
            this.fibuKontoSelectorMulti1.NotifyEnabled = true;
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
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
            // FibuSaldoDialogV2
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
            this.Name = "FibuSaldoDialogV2";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonBetrag.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
