/*
 * Collects the filters for the LSE report: selected employees, a year and an output language. The
 * constructor gives a ReportDialogDelegate a factory that turns the current control values into
 * OldReportInputParams and a validator that requires at least one employee. UpdateParameters
 * restores stored parameters into the same controls. Load does nothing at design time; otherwise
 * it lets the delegate initialise the UI and then checks all employees by default.
 */
using System;
using Commons;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.Reports.Handlers;
using BaseControl = DevExpress.XtraEditors.BaseControl;
using CommonsUI.API;
using CommonsUI.Controllers;
using SM2.Reports.InputParams;
using SM2.Forms.Main;
using Commons.API;
using CommonsUI.UserControls;
using SM2.UserControls;

namespace SM2.Dialogs.Report.V2
{
    /// <summary>
    /// Das Formular LseDialogV2.
    /// </summary>
    public class LseDialogV2 : XtraForm, IReportDialog
    {
        /// <summary>
        /// Built once in the constructor; Load calls InitUI on it with this form and the filter
        /// storage control.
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
        private XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private LabelControl labelControl8;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private LabelControl labelControlBisMA;
        private ReporFilterStorageControl reportFilterStorageControl1;

        /// <summary>
        /// Initialisiert eine neue Instanz des <see cref="LseDialogV2"/> Klasse.
        /// </summary>
        internal LseDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Called on the selector built by InitializeComponent, before the delegate is created.
            mitarbeiterSelectorMulti1.ShowAll();

            // The factory ignores mainForm and reads the controls each time it runs. If no year is
            // selected, Value?.jahr is null and Convert.ToInt32 returns 0, so Jahr becomes 0
            // instead of throwing.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm => new OldReportInputParams {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    Language = languageSelector1.GetSelected().Language },
                () =>
                {
                    // Cleared first so an earlier error disappears once the selection is valid.
                    // Only an empty employee list fails; the year is not checked.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                }
                );
            // Replaces the null ReportType set in InitializeComponent with LSEV2.
            reportFilterStorageControl1.ReportType = ReportDataType.LSEV2;
        }

        public bool IsPdfReport => true;

        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector { get { return languageSelector1; } }
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;
        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            // This is a direct cast, so any IReportParams that is not an OldReportInputParams
            // throws InvalidCastException. Only employees, language and year are written back.
            var reportParams = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(reportParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(reportParams.Language));
            xtraUserControlJahrSelektion1.SetJahr(reportParams.Jahr);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returns early in the designer, so InitUI and the employee default run only at run
            // time.
            if (DesignMode) { return; }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // Applied after InitUI has run with this form and the storage control.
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

        /// <summary>
        /// BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at the end, so
        /// layout is computed once, after every control and resource has been applied.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LseDialogV2));
            panelControlContent = new PanelControl();
            xtraUserControlJahrSelektion1 = new XtraUserControlJahrSelektion2();
            labelControl8 = new LabelControl();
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
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Controls.Add(xtraUserControlJahrSelektion1);
            panelControlContent.Controls.Add(labelControl8);
            panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
            panelControlContent.Controls.Add(labelControlBisMA);
            panelControlContent.Name = "panelControlContent";
            // 
            // xtraUserControlJahrSelektion1
            // 
            xtraUserControlJahrSelektion1.ErrorText = "";
            resources.ApplyResources(xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            xtraUserControlJahrSelektion1.NotifyEnabled = true;
            xtraUserControlJahrSelektion1.Value = null;
            // 
            // labelControl8
            // 
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.Name = "labelControl8";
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
            // LseDialogV2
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
            Name = "LseDialogV2";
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
