/*
 * Shows a report dialog that gathers the filter for an overview of pre-entered wage items:
 * employees, a from/to wage-type range, a payroll run and a language. The constructor hands a
 * ReportDialogDelegate a factory that reads these controls into OldReportInputParams, plus a check
 * that blocks printing when no employee is selected. UpdateParameters does the reverse and fills
 * the controls from stored parameters. The Load handler wires the delegate to the form and the
 * filter-storage control, then sets the default run and employees.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.UserControls;
using SM2.BIZ.Model;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using DevExpress.XtraEditors;
using Commons;
using SM2.BIZ;
using SM2.GUI;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Dialogs.Report
{
    public class VorerfassungLohnartendDialog : XtraForm, IReportDialog
    {
        internal VorerfassungLohnartendDialog(ReportModel model)
        {
            InitializeComponent();

            // The factory runs on demand, so it always reads the controls' current values rather
            // than those present at construction.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    Language = languageSelector1.GetSelected().Language,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                },
                () =>
                {
                    // The old error is cleared first so that a valid selection removes the message
                    // left by an earlier failed check.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });

            // InitializeComponent sets ReportType to null, so it must be assigned after that call.
            reportFilterStorageControl1.ReportType = ReportDataType.VorerfassungLohnartenUebersicht;
        }

        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws InvalidCastException if the stored parameters are of another type.
            var lohnkontoInputParams = (OldReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(lohnkontoInputParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(lohnkontoInputParams.Language));
            xtraUserControlLL1.SetValue(lohnkontoInputParams.LohnLauf);
            xtraUserControlLohnartVon.SetValue(lohnkontoInputParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(lohnkontoInputParams.BisLoa);
        }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;
        readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // In the designer the delegate and data access must not run.
            if (DesignMode)
                return;

            // InitUI runs first; the current payroll run and all employees are set as defaults
            // only after it.
            _delegate.InitUI(this, reportFilterStorageControl1);
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        private System.ComponentModel.IContainer components;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private LabelControl labelControlBisMA;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlLohnlauf;
        private XtraUserControlLohnart xtraUserControlLohnartBis;
        private XtraUserControlLohnart xtraUserControlLohnartVon;
        private LabelControl labelControlBisLohnart;
        private LabelControl labelControlVonLohnart;
        private ReporFilterStorageControl reportFilterStorageControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; every text and position comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(VorerfassungLohnartendDialog));
            this.panelControlContent = new PanelControl();
            this.xtraUserControlLL1 = new XtraUserControlLL();
            this.labelControlLohnlauf = new LabelControl();
            this.xtraUserControlLohnartBis = new XtraUserControlLohnart();
            this.xtraUserControlLohnartVon = new XtraUserControlLohnart();
            this.labelControlBisLohnart = new LabelControl();
            this.labelControlVonLohnart = new LabelControl();
            this.mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            this.labelControlBisMA = new LabelControl();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonEdit = new SimpleButton();
            this.simpleButtonDrucken = new SimpleButton();
            this.checkEditFavorit = new CheckEdit();
            this.languageSelector1 = new LanguageSelector();
            this.labelControlSprache = new LabelControl();
            this.reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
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
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartBis);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartVon);
            this.panelControlContent.Controls.Add(this.labelControlBisLohnart);
            this.panelControlContent.Controls.Add(this.labelControlVonLohnart);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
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
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // labelControlBisMA
            // 
            resources.ApplyResources(this.labelControlBisMA, "labelControlBisMA");
            this.labelControlBisMA.Name = "labelControlBisMA";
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
            // VorerfassungLohnartendDialog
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
            this.Name = "VorerfassungLohnartendDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
