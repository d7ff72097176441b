/*
 * Collects the filters for the Kurzarbeit compensation report and passes them to a list-and-labels
 * delegate that wraps a KurzarbeitEntschädigungHandler. The constructor builds the layout first
 * and then the delegate. The delegate's lambda reads pay run, pay status, place, department,
 * employees and language from the controls. UpdateParameters writes stored values back into the
 * same controls. Load runs InitUI before it fills the pay run default and the place list.
 */
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Parameters;
using SM2.BIZ.ioc;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using SM2.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.UserControls;

namespace SM2.Dialogs.Report.V2
{
    public class KurzarbeitEntschädigungDialogV2 : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<KurzarbeitReportParams> _delegate;
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private OrtschaftSelector ortschaftSelector1;
        private LohnstatusSelector lohnstatusSelector1;
        private AbteilungSelector abteilungSelector1;
        private LabelControl labelControlLohnstatus;
        private LabelControl labelControlOrt;
        private LabelControl labelControlAbt;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlLohnlauf;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private LabelControl labelControlBisMA;
        private ReporFilterStorageControl reportFilterStorageControl1;
        /// <summary>
        /// Resolved by the field initializer, which runs before the constructor body, so it is
        /// ready when the Load handler fetches the place list.
        /// </summary>
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();

        internal KurzarbeitEntschädigungDialogV2(ReportModel model)
        {

            this.InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The lambda reads the controls only when parameters are requested, so it sees the
            // current UI state. Because of the null-conditional reads, an empty pay status, place
            // or department selection gives a null key instead of throwing. The closing callback
            // returns true for every call.
            _delegate = new ReportDialogDelegateListAndLabels<KurzarbeitReportParams>(
                new KurzarbeitEntschädigungHandler(model.ReportDataSource),
                model,
                mainForm => new KurzarbeitReportParams
                {
                    Lohnlauf = xtraUserControlLL1.GetValue(),
                    LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                    PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                    AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                    Language = languageSelector1.GetSelected().Language
                },
                () => true);
            // Saved filter sets are stored under this report type; the designer code leaves it
            // null.
            reportFilterStorageControl1.ReportType = ReportDataType.KurzarbeitEntschädigungV2;
        }

        public bool IsPdfReport => true;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;
        public void UpdateParameters(IReportParams parameters)
        {
            // A direct cast, so any other IReportParams type throws InvalidCastException. Each
            // value goes back to the control that the constructor lambda reads, so saved filters
            // round-trip.
            var kurzarbeitReportParams = (KurzarbeitReportParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(kurzarbeitReportParams.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(kurzarbeitReportParams.Language));
            ortschaftSelector1.SetSelected(kurzarbeitReportParams.PlzOrtKey);
            abteilungSelector1.SetSelected(kurzarbeitReportParams.AbteilungKey);
            xtraUserControlLL1.SetValue(kurzarbeitReportParams.Lohnlauf);
            lohnstatusSelector1.SetSelected(kurzarbeitReportParams.LohnstatusNr);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // No delegate setup or data fetching happens inside the designer.
            if (DesignMode) { return; }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // The current pay run key is set as the default only after InitUI has run.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and texts come from the form resources; pay status, place and department start
        /// with no selection.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(KurzarbeitEntschädigungDialogV2));
            panelControlContent = new PanelControl();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            labelControlBisMA = new LabelControl();
            xtraUserControlLL1 = new XtraUserControlLL();
            labelControlLohnlauf = new LabelControl();
            ortschaftSelector1 = new OrtschaftSelector();
            lohnstatusSelector1 = new LohnstatusSelector();
            abteilungSelector1 = new AbteilungSelector();
            labelControlLohnstatus = new LabelControl();
            labelControlOrt = new LabelControl();
            labelControlAbt = new LabelControl();
            panelControlButtons = new PanelControl();
            simpleButtonEdit = new SimpleButton();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new LanguageSelector();
            labelControlSprache = new LabelControl();
            reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((ISupportInitialize)panelControlContent).BeginInit();
            panelControlContent.SuspendLayout();
            ((ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
            panelControlContent.Controls.Add(labelControlBisMA);
            panelControlContent.Controls.Add(xtraUserControlLL1);
            panelControlContent.Controls.Add(labelControlLohnlauf);
            panelControlContent.Controls.Add(ortschaftSelector1);
            panelControlContent.Controls.Add(lohnstatusSelector1);
            panelControlContent.Controls.Add(abteilungSelector1);
            panelControlContent.Controls.Add(labelControlLohnstatus);
            panelControlContent.Controls.Add(labelControlOrt);
            panelControlContent.Controls.Add(labelControlAbt);
            panelControlContent.Name = "panelControlContent";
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
            // xtraUserControlLL1
            // 
            xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
            xtraUserControlLL1.Name = "xtraUserControlLL1";
            ((UserControlBase)xtraUserControlLL1).NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(labelControlLohnlauf, "labelControlLohnlauf");
            labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // ortschaftSelector1
            // 
            resources.ApplyResources(ortschaftSelector1, "ortschaftSelector1");
            ortschaftSelector1.Name = "ortschaftSelector1";
            ortschaftSelector1.NotifyEnabled = true;
            ortschaftSelector1.Selected = null;
            // 
            // lohnstatusSelector1
            // 
            resources.ApplyResources(lohnstatusSelector1, "lohnstatusSelector1");
            lohnstatusSelector1.Name = "lohnstatusSelector1";
            lohnstatusSelector1.NotifyEnabled = true;
            lohnstatusSelector1.Selected = null;
            // 
            // abteilungSelector1
            // 
            resources.ApplyResources(abteilungSelector1, "abteilungSelector1");
            abteilungSelector1.Name = "abteilungSelector1";
            abteilungSelector1.NotifyEnabled = true;
            abteilungSelector1.Selected = null;
            // 
            // labelControlLohnstatus
            // 
            resources.ApplyResources(labelControlLohnstatus, "labelControlLohnstatus");
            labelControlLohnstatus.Name = "labelControlLohnstatus";
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(labelControlOrt, "labelControlOrt");
            labelControlOrt.Name = "labelControlOrt";
            // 
            // labelControlAbt
            // 
            resources.ApplyResources(labelControlAbt, "labelControlAbt");
            labelControlAbt.Name = "labelControlAbt";
            // 
            // panelControlButtons
            // 
            panelControlButtons.BorderStyle = BorderStyles.NoBorder;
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
            ((UserControlBase)languageSelector1).NotifyEnabled = true;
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
            // KurzarbeitEntschädigungDialogV2
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(reportFilterStorageControl1);
            Controls.Add(labelControlSprache);
            Controls.Add(panelControlButtons);
            Controls.Add(checkEditFavorit);
            Controls.Add(panelControlContent);
            Controls.Add(languageSelector1);
            FormBorderStyle = FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            Name = "KurzarbeitEntschädigungDialogV2";
            Load += ReportInputBaseForm_Load;
            ((ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
