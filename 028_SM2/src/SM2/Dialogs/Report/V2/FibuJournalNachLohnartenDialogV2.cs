/*
 * Collects the filters for a journal report by Lohnart: employees, a Lohnart range, an amount
 * range, a date period, Fibu accounts, cost centers and a language. The constructor hands a
 * ReportDialogDelegateListAndLabels a lambda that reads the controls into OldReportInputParams and
 * a lambda that validates them. On Load the delegate sets up the UI, all employees are checked and
 * the period defaults to the month of Lohnlauf.Abrechnungsdatum. UpdateParameters writes stored
 * parameters back into the controls. The date handlers share one _dateRange and pass it to the
 * account and cost center selectors, so those selectors follow the chosen period.
 */
using System;
using System.Data.SqlTypes;
using DevExpress.XtraEditors;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using Commons.API;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.V2
{
    public partial class FibuJournalNachLohnartenDialogV2 : XtraForm, IReportDialog
    {
        /// <summary>
        /// Used as the period start when the Von date is cleared; read once in the constructor from
        /// the first Abrechnungsdatum.
        /// </summary>
        private readonly DateTime _minDate;

        #region Fields

        readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        /// <summary>
        /// Starts out spanning the full SQL datetime range. Both date handlers change this one
        /// instance, each moving only its own end, and pass it to both Fibu selectors.
        /// </summary>
        private readonly IRange<DateTime> _dateRange = new Range<DateTime>(SqlDateTime.MinValue.Value, SqlDateTime.MaxValue.Value);

        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        public bool IsPdfReport { get { return true; } }
        public CommonsUI.API.IPdfControl LLPreviewControl
        { get; set; }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form { get { return this; } }
        public LanguageSelector LanguageSelector { get { return languageSelector1; } }
        public CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }
        public SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }
        public SimpleButton SimpleButtonEdit { get { return simpleButtonEdit; } }
        private readonly MouseScrollController _mouseController;

        #endregion

        #region Constructors and Destructor

        internal FibuJournalNachLohnartenDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _minDate = _lohnlaufDao.GetFirstAbrechnungsDatum();


            // The first lambda reads the current control values each time parameters are built,
            // converting the decimal spin values to double. The second lambda is the check: it
            // fails only when no employee is selected.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                new LohnkontoReportHandler(), model,
                mainForm => new OldReportInputParams
                            {
                                MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                                VonLoa = xtraUserControlLohnartVon.GetValue(),
                                BisLoa = xtraUserControlLohnartBis.GetValue(),
                                VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                                BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                                VonDatum = dateEditVon.DateTime,
                                BisDatum = dateEditBis.DateTime,
                                FibuKontoList = fibuKontoSelectorMulti1.Selected,
                                FibuKstList = fibuKstSelectorMulti1.Selected,
                                Language = languageSelector1.GetSelected().Language,
                            }, () =>
                            {
                                const bool btOK = true;
                                // Cleared before the check so an earlier error disappears once an
                                // employee has been chosen.
                                mitarbeiterSelectorMulti1.ErrorText = null;
                                if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                                {
                                    mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                                    return false;
                                }
                                return btOK;
                            });

            // Tags saved and loaded filters with this report type.
            reportFilterStorageControl1.ReportType = ReportDataType.FIBUJournalNachLoaV2;
        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for any other parameter type. Setting the date
        /// editors also fires their EditValueChanged handlers. The selectors get the stored period
        /// before their stored selections are applied.
        /// </summary>
        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            OldReportInputParams inputParams = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(inputParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(inputParams.Language));
            xtraUserControlLohnartVon.SetValue(inputParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(inputParams.BisLoa);
            spinEditVonBetrag.EditValue = inputParams.VonBetrag;
            spinEditBisBetrag.EditValue = inputParams.BisBetrag;
            dateEditVon.DateTime = inputParams.VonDatum;
            dateEditBis.DateTime = inputParams.BisDatum;
            fibuKstSelectorMulti1.DateRange(new Range<DateTime>(inputParams.VonDatum, inputParams.BisDatum));
            fibuKontoSelectorMulti1.DateRange(new Range<DateTime>(inputParams.VonDatum, inputParams.BisDatum));
            fibuKstSelectorMulti1.SetSelected(inputParams.FibuKstList);
            fibuKontoSelectorMulti1.SetSelected(inputParams.FibuKontoList);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {

            // Skips the delegate and the data access while the form is hosted in the designer.
            if (DesignMode)
            {
                return;
            }

            //dialog init ui
            _delegate.InitUI(this, reportFilterStorageControl1);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            // The period covers the whole month of the Abrechnungsdatum. For example, a February
            // in a leap year gives day 1 through day 29 via DaysInMonth.
            dateEditVon.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, 1);
            dateEditBis.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, DateTime.DaysInMonth(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month));

            // Only the Von lookup is hooked. Leaving it copies its Lohnart into Bis.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }

        /// <summary>
        /// After Von loses focus, Bis always holds the same Lohnart as Von. An empty Von first
        /// resets both controls and then copies the null value. Bis can still be changed
        /// afterwards.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

        private void dateEditVon_EditValueChanged(object sender, EventArgs e)
        {
            // An empty Von editor falls back to _minDate rather than the SQL minimum set at start.
            _dateRange.Start = dateEditVon.EditValue != null ? dateEditVon.DateTime : _minDate;

            fibuKontoSelectorMulti1.DateRange(_dateRange);
            fibuKstSelectorMulti1.DateRange(_dateRange);
        }

        private void dateEditBis_EditValueChanged(object sender, EventArgs e)
        {
            // An empty Bis editor opens the end to DateTime.MaxValue.
            _dateRange.End = dateEditBis.EditValue != null ? dateEditBis.DateTime : DateTime.MaxValue;

            fibuKontoSelectorMulti1.DateRange(_dateRange);
            fibuKstSelectorMulti1.DateRange(_dateRange);
        }
    }
}
