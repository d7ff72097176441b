/*
 * Collects an employee selection and a language for the employee master data report and passes
 * them, through a ReportDialogDelegate, to a PersonalstammReportHandler. The handler is created
 * before the delegate so that its count and progress events can be subscribed first.
 * MaxCountHandler sizes the progress bar, and each ProgressHandler call advances it by one step.
 * Stored filters come back in through UpdateParameters.
 */
using DevExpress.XtraEditors;
using Commons;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Dialogs.Report;
using SM2.GUI;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using System;
using System.Linq;

namespace SM2.Dialogs.Report
{
    public partial class PersonalstammDialog : XtraForm, IReportDialog
    {
        private ReportDialogDelegate<NewReportInputParams> _delegate;
        /// <summary>
        /// Kept as a field because the dialog subscribes to its events and the same instance goes
        /// to the delegate.
        /// </summary>
        private readonly PersonalstammReportHandler _reportHandlerBase;

        internal PersonalstammDialog(ReportModel model)
        {
            InitializeComponent();

            _reportHandlerBase = new PersonalstammReportHandler();
            _reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
            _reportHandlerBase.NotifyProgressHandler += ProgressHandler;

            _delegate = new ReportDialogDelegate<NewReportInputParams>(
                 _reportHandlerBase
                , model
                , mainForm => new NewReportInputParams
                {
                    MitarbeiterSelection = this.mitarbeiterSelectorMulti1.Selected.Select(x => x.key_mitarbeiter).ToList(),
                    Language = this.languageSelector1.GetSelected().Language
                }
                , () =>
                {
                    // Clears the earlier error, so the message goes away once a selection has been
                    // made.
                    this.mitarbeiterSelectorMulti1.ErrorText = null;
                    if (this.mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        this.mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });

            this.reportFilterStorageControl1.ReportType = ReportDataType.Personalstammbericht;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector
        {
            get
            {
                return languageSelector1;
            }
        }

        public CheckEdit CheckEditFavorit
        {
            get
            {
                return checkEditFavorit;
            }
        }

        public SimpleButton SimpleButtonDrucken
        {
            get
            {
                return simpleButtonDrucken;
            }
        }

        public SimpleButton SimpleButtonEdit
        {
            get
            {
                return simpleButtonEdit;
            }
        }


        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws InvalidCastException for any other parameter type; only the
            // selection and the language are restored.
            var parametersTyped = (NewReportInputParams)parameters;
            this.mitarbeiterSelectorMulti1.SetSelected(parametersTyped.MitarbeiterSelection);
            this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(parametersTyped.Language));
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            // Empties the bar and the label before InitUI, so no stale progress shows before a
            // report runs.
            ResetProgress();

            _delegate.InitUI(this, this.reportFilterStorageControl1);
            this.mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        /// <summary>
        /// Shows the label with no text and sets the bar to 0. Update repaints each control at once
        /// instead of waiting for the message loop.
        /// </summary>
        private void ResetProgress()
        {
            this.labelProgress.Visible = true;
            this.labelProgress.Text = null;
            this.labelProgress.Update();
            this.progressBarControl.EditValue = 0;
            this.progressBarControl.Update();
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // Sets Maximum to the count the handler announces; with a count of 40, forty steps
            // fill the bar.
            this.progressBarControl.Properties.Maximum = e.Data;
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            // The designer sets Step to 1, so each call moves the bar by one. After 10 calls
            // against a Maximum of 40 the bar is a quarter full.
            this.labelProgress.Text = e.Text;
            this.labelProgress.Update();
            this.progressBarControl.PerformStep();
            this.progressBarControl.Update();
        }
    }
}
