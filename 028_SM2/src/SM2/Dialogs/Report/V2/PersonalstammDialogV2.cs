/*
 * Dialog form that collects a set of employees and a report language for the personnel master
 * report, and shows progress while the report runs. The constructor builds the report handler,
 * connects its count and progress events to the progress bar and label, and passes a parameter
 * factory and a validation check to a list-and-labels report delegate. On load, the progress
 * display is reset, the delegate sets up the UI and the filter storage control, and all employees
 * are checked by default.
 */
using System;
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.BIZ.Reports.Parameters;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.V2
{
    /// <inheritdoc cref="XtraForm" />
    /// <inheritdoc cref="IReportDialog" />
    public partial class PersonalstammDialogV2 : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<NewReportInputParams> _delegate;

        private readonly PersonalstammReportHandler _reportHandlerBase;
        private readonly MouseScrollController _mouseController;

        internal PersonalstammDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // The handler is built on the model's data source; its max-count and progress events
            // feed MaxCountHandler and ProgressHandler below.
            _reportHandlerBase = new PersonalstammReportHandler(model.ReportDataSource);

            _reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
            _reportHandlerBase.NotifyProgressHandler += ProgressHandler;
            // The first lambda reads the selector and the language each time it is invoked, so the
            // parameters reflect the controls at call time, not at construction.
            _delegate = new ReportDialogDelegateListAndLabels<NewReportInputParams>(
                _reportHandlerBase,
                model,
                _ => new NewReportInputParams()
                {
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                    Language = languageSelector1.GetSelected().Language,
                },
                () =>
                {
                    // The error is cleared first so that a message from an earlier failed check
                    // goes away once an employee is selected; an empty selection sets the
                    // localized prompt and returns false.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });
            // InitializeComponent leaves ReportType null, so this assignment ties the filter
            // storage control to PersonalStammV2.
            reportFilterStorageControl1.ReportType = ReportDataType.PersonalStammV2;
        }

        /// <inheritdoc />
        public bool IsPdfReport => true;

        /// <inheritdoc />
        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        /// <inheritdoc />
        public XtraForm Form => this;

        /// <inheritdoc />
        public LanguageSelector LanguageSelector => languageSelector1;

        /// <inheritdoc />
        public CheckEdit CheckEditFavorit => checkEditFavorit;

        /// <inheritdoc />
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        /// <inheritdoc />
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        /// <inheritdoc />
        public void UpdateParameters(IReportParams parameters)
        {
            // Populate controls with data from parameters
            var oldReportParams = (NewReportInputParams)parameters;

            // Set initial selection of employees to be reported
            mitarbeiterSelectorMulti1.SetSelected(oldReportParams.MitarbeiterSelection);

            // Set initial language for report
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(oldReportParams.Language));
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returns early in the designer so that the delegate and the employee selector are not
            // started there.
            if (DesignMode)
            {
                return;
            }

            ResetProgress();
            _delegate.InitUI(this, reportFilterStorageControl1);

            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        /// <summary>
        /// Clears the label and returns the bar to 0; Update forces an immediate repaint instead of
        /// waiting for the next paint message.
        /// </summary>
        private void ResetProgress()
        {
            labelProgress.Visible = true;
            labelProgress.Text = null;
            labelProgress.Update();
            progressBarControl.EditValue = 0;
            progressBarControl.Update();
        }

        /// <summary>
        /// With Step 1 from the designer, a maximum of 5 fills the bar after five progress
        /// notifications.
        /// </summary>
        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            progressBarControl.Properties.Maximum = e.Data;
        }

        /// <summary>
        /// Each notification shows the handler's text and advances the bar by exactly one step,
        /// repainting both controls at once.
        /// </summary>
        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            labelProgress.Text = e.Text;
            labelProgress.Update();
            progressBarControl.PerformStep();
            progressBarControl.Update();
        }
    }
}
