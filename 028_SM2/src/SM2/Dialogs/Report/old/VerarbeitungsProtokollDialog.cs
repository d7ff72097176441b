/*
 * Collects the report inputs for selected employees, a Lohnlauf and a language. The constructor
 * gives a ReportDialogDelegate three things: a handler, a builder that reads these controls into
 * an OldReportInputParams, and a check that rejects an empty employee selection. UpdateParameters
 * writes such an object back into the same controls. On Load the delegate sets up the UI and
 * filter storage first, and then the defaults are applied.
 */
using System;
using Commons;
using Commons.API;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.old
{
    public partial class VerarbeitungsProtokollDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal VerarbeitungsProtokollDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The edit button stays hidden here, though IReportDialog still exposes it through
            // SimpleButtonEdit.
            simpleButtonEdit.Visible = false;

            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                (MainForm mainForm) =>
                {
                    // Ignores the main form argument and reads the controls' current values each
                    // time it is invoked.
                    return new OldReportInputParams
                    {
                        MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                        LohnLauf = xtraUserControlLL1.GetValue(),
                        Language = languageSelector1.GetSelected().Language,
                    };
                }, () =>
                {
                    // Cleared first so an error from an earlier failed check disappears once a
                    // selection exists.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    // Zero selected employees shows a message on the selector and returns false.
                    // One or more returns true.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources
                            .Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });

            reportFilterStorageControl1.ReportType = ReportDataType.VerarbeitungsProtokoll;
        }

        public bool IsPdfReport => false;

        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;
        
        public void UpdateParameters(IReportParams parameters)
        {
            // A parameter object of any other type throws InvalidCastException here.
            var input = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(input.MitarbeiterList);
            xtraUserControlLL1.SetValue(input.LohnLauf);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(input.Language));
        }

        #region Events

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips runtime setup while the form is hosted in the designer.
            if (DesignMode)
                return;

            _delegate.InitUI(this, reportFilterStorageControl1);
            // Runs after InitUI, so the current Lohnlauf and an all-employees selection replace
            // whatever the setup left in these controls.
            xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            #endregion Events

        }

    }
}
