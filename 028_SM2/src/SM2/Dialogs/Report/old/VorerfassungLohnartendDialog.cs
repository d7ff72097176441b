/*
 * Shows a borderless report input form that collects a payroll run, a from/to wage type range, a
 * set of employees and a language, and passes them to a LohnkontoReportHandler through a
 * ReportDialogDelegate. The delegate receives a factory that reads these controls into
 * OldReportInputParams and a validator that checks the employee selection. On load, the delegate
 * sets up the form with the filter storage control before the payroll run default is set.
 * UpdateParameters writes stored parameters back into the same controls.
 */
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using Commons.API;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using System;

namespace SM2.Dialogs.Report.old
{
    public class VorerfassungLohnartendDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Holds the handler, model, input factory and validator given in the constructor; the Load
        /// handler calls its InitUI.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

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

        internal VorerfassungLohnartendDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            simpleButtonEdit.Visible = false;

            // The factory ignores mainForm and reads the controls when invoked. Language comes
            // from the selected culture, and LohnlaufBezeichnung is derived by passing the same
            // payroll run value to Lohnlauf.Bezeichnung, so the label and the key refer to the
            // same run.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    Language = languageSelector1.GetSelected().Language,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                },
                () =>
                {
                    // Cleared before each check so that an earlier error does not outlive a
                    // corrected selection.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    // The validator looks only at the employee selection: zero selected sets the
                    // error text and returns false. The wage type range and the payroll run pass
                    // through without a check.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });

            // Tags the filters stored by this form with the VorerfassungLohnarten report type.
            reportFilterStorageControl1.ReportType = ReportDataType.VorerfassungLohnarten;
        }

        public bool IsPdfReport => false;
        public IPdfControl? LLPreviewControl { get; set; }
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;
        public void UpdateParameters(IReportParams parameters)
        {
            // Throws InvalidCastException for any other parameter type. LohnlaufBezeichnung is not
            // restored here because the factory recomputes it from the payroll run.
            var param = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(param.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(param.Language));
            xtraUserControlLL1.SetValue(param.LohnLauf);
            xtraUserControlLohnartVon.SetValue(param.VonLoa);
            xtraUserControlLohnartBis.SetValue(param.BisLoa);
        }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips runtime setup while the designer hosts the form.
            if (DesignMode) return;
            _delegate.InitUI(this, reportFilterStorageControl1);

            // Runs after InitUI, so the payroll run ends at Lohnlauf.AktuellerKey even if InitUI
            // set another value; the wage type range controls are not touched here.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);

            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(VorerfassungLohnartendDialog));
            panelControlContent = new PanelControl();
            xtraUserControlLL1 = new XtraUserControlLL();
            labelControlLohnlauf = new LabelControl();
            xtraUserControlLohnartBis = new XtraUserControlLohnart();
            xtraUserControlLohnartVon = new XtraUserControlLohnart();
            labelControlBisLohnart = new LabelControl();
            labelControlVonLohnart = new LabelControl();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            labelControlBisMA = new LabelControl();
            panelControlButtons = new PanelControl();
            simpleButtonEdit = new SimpleButton();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new LanguageSelector();
            labelControlSprache = new LabelControl();
            reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)panelControlContent).BeginInit();
            panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlContent.Controls.Add(xtraUserControlLL1);
            panelControlContent.Controls.Add(labelControlLohnlauf);
            panelControlContent.Controls.Add(xtraUserControlLohnartBis);
            panelControlContent.Controls.Add(xtraUserControlLohnartVon);
            panelControlContent.Controls.Add(labelControlBisLohnart);
            panelControlContent.Controls.Add(labelControlVonLohnart);
            panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
            panelControlContent.Controls.Add(labelControlBisMA);
            panelControlContent.Name = "panelControlContent";
            // 
            // xtraUserControlLL1
            // 
            xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
            xtraUserControlLL1.Name = "xtraUserControlLL1";
            xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(labelControlLohnlauf, "labelControlLohnlauf");
            labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // xtraUserControlLohnartBis
            // 
            xtraUserControlLohnartBis.Error = "";
            xtraUserControlLohnartBis.Loa = 0;
            resources.ApplyResources(xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
            xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
            xtraUserControlLohnartBis.NotifyEnabled = true;
            // 
            // xtraUserControlLohnartVon
            // 
            xtraUserControlLohnartVon.Error = "";
            xtraUserControlLohnartVon.Loa = 0;
            resources.ApplyResources(xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
            xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
            xtraUserControlLohnartVon.NotifyEnabled = true;
            // 
            // labelControlBisLohnart
            // 
            resources.ApplyResources(labelControlBisLohnart, "labelControlBisLohnart");
            labelControlBisLohnart.Name = "labelControlBisLohnart";
            // 
            // labelControlVonLohnart
            // 
            resources.ApplyResources(labelControlVonLohnart, "labelControlVonLohnart");
            labelControlVonLohnart.Name = "labelControlVonLohnart";
            // 
            // mitarbeiterSelectorMulti1
            // 
            mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // labelControlBisMA
            // 
            resources.ApplyResources(labelControlBisMA, "labelControlBisMA");
            labelControlBisMA.Name = "labelControlBisMA";
            // 
            // panelControlButtons
            // 
            panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlButtons.Controls.Add(simpleButtonEdit);
            panelControlButtons.Controls.Add(simpleButtonDrucken);
            resources.ApplyResources(panelControlButtons, "panelControlButtons");
            panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
            simpleButtonEdit.Name = "simpleButtonEdit";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(simpleButtonDrucken, "simpleButtonDrucken");
            simpleButtonDrucken.Name = "simpleButtonDrucken";
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(checkEditFavorit, "checkEditFavorit");
            checkEditFavorit.Name = "checkEditFavorit";
            checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            // 
            // languageSelector1
            // 
            languageSelector1.ErrorText = "";
            resources.ApplyResources(languageSelector1, "languageSelector1");
            languageSelector1.Name = "languageSelector1";
            languageSelector1.NotifyEnabled = true;
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(labelControlSprache, "labelControlSprache");
            labelControlSprache.Name = "labelControlSprache";
            // 
            // reportFilterStorageControl1
            // 
            reportFilterStorageControl1.DeleteEventHandler = null;
            resources.ApplyResources(reportFilterStorageControl1, "reportFilterStorageControl1");
            reportFilterStorageControl1.InitEventHandler = null;
            reportFilterStorageControl1.LoadEventHandler = null;
            reportFilterStorageControl1.Name = "reportFilterStorageControl1";
            reportFilterStorageControl1.ReportParams = null;
            reportFilterStorageControl1.ReportType = null;
            reportFilterStorageControl1.SaveEventHandler = null;
            reportFilterStorageControl1.StoredReportInput = null;
            // 
            // VorerfassungLohnartendDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(reportFilterStorageControl1);
            Controls.Add(labelControlSprache);
            Controls.Add(panelControlButtons);
            Controls.Add(checkEditFavorit);
            Controls.Add(panelControlContent);
            Controls.Add(languageSelector1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            Name = "VorerfassungLohnartendDialog";
            Load += ReportInputBaseForm_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
