/*
 * Collects the filter values for a wage account report and hands them to a report dialog delegate.
 * The delegate builds a NewReportInputParams from the controls through a lambda and asks the
 * validation provider for validity before it runs the report handler. The handler reports its
 * total step count and each step through two events, which drive the progress bar and label.
 * UpdateParameters goes the other way and pushes stored filter values back into the controls. The
 * Load handler completes the setup started in the constructor: it wires the delegate to the filter
 * storage control and sets the default selections.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.GUI;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using Payroll.Serializers;
using SM2.BIZ.Model;
using SM2.UserControls;
using DevExpress.XtraPrinting;

namespace SM2.Dialogs.Report
{
    public partial class LohnkontoReportDialog : XtraForm, IReportDialog
    {

        /// <summary>
        /// Resolved through Bootstrapper when the dialog is built; Load uses it only to fill the
        /// location selector.
        /// </summary>
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();

        private readonly ReportDialogDelegate<NewReportInputParams> _delegate;
        private readonly NewLohnkontoReportHandler _reportHandlerBase;

        private readonly ValidationProvider _validationProvider;

        internal LohnkontoReportDialog(ReportModel model)
        {
            InitializeComponent();

            lohnartSelectorMulti1.ShowAll();

            _reportHandlerBase = new NewLohnkontoReportHandler();

            // Both handlers write to controls directly and call Update so the changes appear at
            // once instead of waiting for the next paint.
            _reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
            _reportHandlerBase.NotifyProgressHandler += ProgressHandler;

            mitarbeiterSelectorMulti1.ShowAll();

            // Only the year control is mandatory; the delegate's validity callback returns this
            // provider's result, so an empty year stops the report.
            _validationProvider = new ValidationProvider(this).Register(
                xtraUserControlJahrSelektion1.GetControl(),
                new MandatoryValidationRule<BaseEdit, BaseControl>());

            // The lambda runs only when the delegate asks for parameters, so it reads the controls
            // as they are at that moment. A missing year converts to 0. The single selectors pass
            // null when nothing is chosen.
            _delegate = new ReportDialogDelegate<NewReportInputParams>(_reportHandlerBase, model,
                mainForm => new NewReportInputParams()
                {
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    LohnartenSelection = lohnartSelectorMulti1.Selected.Select(x => x.Key_Lohnart)
                .ToList(),
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected.Select(x => x.key_mitarbeiter)
                .ToList(),
                    SeitenvorschubProPerson = checkEditSeitenvorschub.Checked,
                    MitRekap = checkEditRekap.Checked,
                    LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                    PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                    AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                    HilfslohnartAnzeigen = checkEditShowHilfslohnart.Checked,
                    Language = languageSelector1.GetSelected().Language,
                },
                () => _validationProvider.IsValid()
                );

            reportFilterStorageControl1.ReportType = Commons.ReportDataType.Lohnkonto;
        }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form { get { return this; } } 

        public LanguageSelector LanguageSelector { get { return languageSelector1; } }

        public CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }

        public SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }

        public SimpleButton SimpleButtonEdit { get { return simpleButtonEdit; } }

        /// <summary>
        /// Set parameters for selected filter.
        /// </summary>
        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws InvalidCastException if a parameter object of another type is passed
            // in.
            var param = (NewReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(param.MitarbeiterSelection);
            // The stored language value is mapped back to a culture entry through
            // CultureInfoProvider before it is selected.
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(param.Language));
            xtraUserControlJahrSelektion1.SetJahr(param.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(param.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(param.BisMonat);
            lohnartSelectorMulti1.SetSelected(param.LohnartenSelection);
            lohnstatusSelector1.SetSelected(param.LohnstatusNr);
            ortschaftSelector1.SetSelected(param.PlzOrtKey);
            abteilungSelector1.SetSelected(param.AbteilungKey);
            checkEditShowHilfslohnart.Checked = param.HilfslohnartAnzeigen;            
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Stops the designer from calling the delegate and data services.
            if (DesignMode)
                return;

            ResetProgress();

            // ResetProgress is registered as the follow-up action for the edit view, so the
            // progress display is cleared again once that view is done.
            _delegate.InitUI(this, reportFilterStorageControl1)
                .PostProcessEditViewAction(ResetProgress);

            lohnartSelectorMulti1.CheckAllAsDefault(true);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            xtraUserControlJahrSelektion1.Value = LohnLaufJahr.AktuelleLLJahr(); // enable validation

            // The location list is fetched again every time Load runs.
            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        private void ResetProgress()
        {
            labelProgress.Visible = true;
            // Setting null clears the message left over from the previous run.
            labelProgress.Text = null;
            labelProgress.Update();

            progressBarControl.EditValue = 0;
            progressBarControl.Update();
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // With the bar's Step set to 1, a maximum of 40 means 40 progress events fill the bar.
            progressBarControl.Properties.Maximum = e.Data;
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            labelProgress.Text = e.Text;
            labelProgress.Update();
            // Each event advances the bar by one step, so the count of events must match the
            // maximum reported earlier.
            progressBarControl.PerformStep();
            progressBarControl.Update();
        }
    }
}
