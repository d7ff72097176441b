using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.Dialogs.Report;
using SM2.Properties;
using System.Windows.Forms;

namespace SM2.Dialogs.Report.old
{
    partial class DifferenzenListeDialog
    {

        private System.ComponentModel.IContainer components = null;

        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private XtraUserControlLL xtraUserControlLL2;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlLohnlaufB;
        private LabelControl labelControlLohnlauf;
        private UserControls.XtraUserControlLohnart xtraUserControlLohnartBis;
        private UserControls.XtraUserControlLohnart xtraUserControlLohnartVon;
        private SpinEdit spinEditBisBetrag;
        private SpinEdit spinEditVonBetrag;
        private LabelControl labelControlBisLohnart;
        private LabelControl labelControlVonLohnart;
        private LabelControl labelControlBisMA;
        private LabelControl labelControlBisBetrag;
        private LabelControl labelControlVonBetrag;
        private ReporFilterStorageControl reportFilterStorageControl1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DifferenzenListeDialog));
            this.panelControlContent = new PanelControl();
            this.mitarbeiterSelectorMulti1 = new UserControls.MitarbeiterSelectorMulti();
            this.xtraUserControlLL2 = new XtraUserControlLL();
            this.xtraUserControlLL1 = new XtraUserControlLL();
            this.labelControlLohnlaufB = new LabelControl();
            this.labelControlLohnlauf = new LabelControl();
            this.xtraUserControlLohnartBis = new UserControls.XtraUserControlLohnart();
            this.xtraUserControlLohnartVon = new UserControls.XtraUserControlLohnart();
            this.spinEditBisBetrag = new SpinEdit();
            this.spinEditVonBetrag = new SpinEdit();
            this.labelControlBisLohnart = new LabelControl();
            this.labelControlVonLohnart = new LabelControl();
            this.labelControlBisMA = new LabelControl();
            this.labelControlBisBetrag = new LabelControl();
            this.labelControlVonBetrag = new LabelControl();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonEdit = new SimpleButton();
            this.simpleButtonDrucken = new SimpleButton();
            this.checkEditFavorit = new CheckEdit();
            this.languageSelector1 = new LanguageSelector();
            this.labelControlSprache = new LabelControl();
            this.reportFilterStorageControl1 = new ReporFilterStorageControl();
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
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL2);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlaufB);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartBis);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartVon);
            this.panelControlContent.Controls.Add(this.spinEditBisBetrag);
            this.panelControlContent.Controls.Add(this.spinEditVonBetrag);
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
            // xtraUserControlLL2
            // 
            this.xtraUserControlLL2.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL2, "xtraUserControlLL2");
            this.xtraUserControlLL2.Name = "xtraUserControlLL2";
            this.xtraUserControlLL2.NotifyEnabled = true;
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLohnlaufB
            // 
            resources.ApplyResources(this.labelControlLohnlaufB, "labelControlLohnlaufB");
            this.labelControlLohnlaufB.Name = "labelControlLohnlaufB";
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
            this.spinEditBisBetrag.Properties.Buttons.AddRange(new[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // spinEditVonBetrag
            // 
            resources.ApplyResources(this.spinEditVonBetrag, "spinEditVonBetrag");
            this.spinEditVonBetrag.Name = "spinEditVonBetrag";
            this.spinEditVonBetrag.Properties.Buttons.AddRange(new[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            // DifferenzenListeDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "DifferenzenListeDialog";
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

        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
    }
}
