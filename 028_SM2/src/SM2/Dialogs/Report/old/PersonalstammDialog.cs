/*
 * Collects the entries chosen in mitarbeiterSelectorMulti1 and a language for a PersonalStamm
 * report, and hands them to a ReportDialogDelegate as NewReportInputParams together with a check
 * that rejects an empty selection. The PersonalstammReportHandler first announces a maximum count
 * and then reports progress step by step through two events, which drive progressBarControl and
 * labelProgress. UpdateParameters writes stored parameters back into the same two input controls.
 */
using System;
using System.Windows.Forms;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Parameters;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.UserControls;
using Commons;
using Commons.API;
using DevExpress.XtraGrid.Columns;
using SM2.Properties;
using SM2.Reports.InputParams;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.old
{
    public partial class PersonalstammDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<NewReportInputParams> _delegate;
        private readonly PersonalstammReportHandler _reportHandlerBase;
        private readonly MouseScrollController _mouseController;

        internal PersonalstammDialog(ReportModel model)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            simpleButtonEdit.Visible = false;
            _reportHandlerBase = new PersonalstammReportHandler(model.ReportDataSource);
            // These are subscribed before the handler goes to the delegate. MaxCountHandler sets
            // the bar's Maximum, and each ProgressHandler call advances the bar by the designer
            // Step of 1, so a maximum of 40 fills the bar after 40 progress events.
            _reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
            _reportHandlerBase.NotifyProgressHandler += ProgressHandler;

            // The factory ignores mainForm and reads the controls at the moment it is invoked. The
            // second lambda is the validation and returns false when nothing is selected.
            _delegate = new ReportDialogDelegate<NewReportInputParams>(
                _reportHandlerBase,
                model,
                (mainForm) => new NewReportInputParams
                {
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                    Language = languageSelector1.GetSelected().Language
                },
                () =>
                {
                    // The error is cleared first, so a message from an earlier failed attempt does
                    // not remain once the selection is valid.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });

            reportFilterStorageControl1.ReportType = ReportDataType.PersonalStamm;
        }
        #region IReportDialog
        public bool IsPdfReport => false;
        public IPdfControl LLPreviewControl { get; set; }
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
        public DevExpress.XtraEditors.XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => checkEditFavorit;
        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => simpleButtonEdit;

        #endregion

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException if the stored parameters are of any other type.
            var reportParams = (NewReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(reportParams.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(reportParams.Language));
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips the runtime setup while the form is hosted in the Windows Forms designer.
            if (DesignMode)
            {
                return;
            }

            // The progress display is cleared before InitUI, so the dialog starts with the bar at
            // zero and an empty label.
            ResetProgress();

            _delegate.InitUI(this, reportFilterStorageControl1);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        private void ResetProgress()
        {
            labelProgress.Visible = true;
            // Update repaints the label immediately instead of waiting for the message loop.
            labelProgress.Text = null;
            labelProgress.Update();

            progressBarControl.EditValue = 0;
            progressBarControl.Update();
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            progressBarControl.Properties.Maximum = e.Data;
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            labelProgress.Text = e.Text;
            labelProgress.Update();

            progressBarControl.PerformStep();
            progressBarControl.Update();
        }
    }
}
