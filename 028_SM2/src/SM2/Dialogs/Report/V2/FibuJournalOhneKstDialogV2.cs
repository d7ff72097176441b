/*
 * Gathers the inputs for a FIBU journal report: a language, a from/to Lohnart, a from/to amount, a
 * date range, and multi-selections of Fibu accounts and cost centres. The constructor builds a
 * report delegate whose lambda reads these controls into an OldReportInputParams, and
 * UpdateParameters writes stored parameters back into the same controls. On load, the delegate
 * sets up the UI and the dates default to the whole month of Lohnlauf.Abrechnungsdatum. Both date
 * editors update one shared range and pass it to both selectors, so their lists follow the chosen
 * period.
 */
using System;
using Commons;
using CommonsUI.API;
using CommonsUI.UserControls;
using Commons.API;
using SM2.BIZ;
using SM2.Reports.InputParams;
using CommonsUI.Controllers;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using static Commons.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using CommonsUI.Extensions;
using System.Data.SqlTypes;

namespace SM2.Dialogs.Report.V2
{
    public partial class FibuJournalOhneKstDialogV2 : XtraForm, IReportDialog
    {
        #region Fields
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly DateTime _minDate;

        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();

        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// The range starts out spanning the full SqlDateTime interval, so the selectors get the
        /// widest range until a date is edited; each date handler overwrites only its own end.
        /// </summary>
        private readonly IRange<DateTime> _dateRange = new Range<DateTime>(SqlDateTime.MinValue.Value, SqlDateTime.MaxValue.Value);
        #endregion
        internal FibuJournalOhneKstDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Read once at construction; used as the range start whenever the from-date is
            // cleared.
            _minDate = _lohnlaufDao.GetFirstAbrechnungsDatum();

            // The lambda reads the controls at the moment the delegate asks for parameters, not
            // here; spin values are decimals and are converted to double.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(new LohnkontoReportHandler(), model, (mainForm) => (new OldReportInputParams
            {
                Language = languageSelector1.GetSelected().Language,

                VonLoa = xtraUserControlLohnartVon.GetValue(),
                BisLoa = xtraUserControlLohnartBis.GetValue(),

                VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),

                VonDatum = dateEditVon.DateTime,
                BisDatum = dateEditBis.DateTime,

                FibuKontoList = fibuKontoSelectorMulti1.Selected,
                FibuKstList = fibuKstSelectorMulti1.Selected


            }), () => true);
            // Set before the Load handler passes this control to InitUI.
            reportFilterStorageControl1.ReportType = ReportDataType.FIBUDetailohneKSTV2;
        }


        public bool IsPdfReport => true;

        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }

        #region Public Methods
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException if another IReportParams type is passed in.
            var inputParams = (OldReportInputParams)parameters;

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(inputParams.Language));

            xtraUserControlLohnartVon.SetValue(inputParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(inputParams.BisLoa);

            spinEditVonBetrag.EditValue = inputParams.VonBetrag;
            spinEditBisBetrag.EditValue = inputParams.BisBetrag;

            fibuKstSelectorMulti1.SetSelected(inputParams.FibuKstList);
            fibuKontoSelectorMulti1.SetSelected(inputParams.FibuKontoList);

            // The dates are assigned after the selectors are restored; when a value changes, the
            // EditValueChanged handlers pass the new range to both selectors.
            dateEditVon.DateTime = inputParams.VonDatum;
            dateEditBis.DateTime = inputParams.BisDatum;
        }
        #endregion

        #region Events
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // In the designer, this skips the delegate setup and the Lohnlauf-based dates.
            if (DesignMode)
            {
                return;
            }

            _delegate.InitUI(this, reportFilterStorageControl1);

            // The day runs from 1 to DaysInMonth, so an Abrechnungsdatum in February of a leap
            // year gives days 1 to 29.
            dateEditVon.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, 1);
            dateEditBis.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, DateTime.DaysInMonth(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month));

            // Only the from-Lohnart editor is hooked; leaving it drives the to-Lohnart.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }

        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // An empty from-Lohnart resets both controls. In every case, the to-Lohnart then
            // copies both the from value and its Loa.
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
            // A cleared from-date falls back to the first Abrechnungsdatum, not to
            // SqlDateTime.MinValue.
            _dateRange.Start = dateEditVon.EditValue != null ? dateEditVon.DateTime : _minDate;

            fibuKontoSelectorMulti1.DateRange(_dateRange);
            fibuKstSelectorMulti1.DateRange(_dateRange);
        }

        private void dateEditBis_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared to-date uses DateTime.MaxValue, which is later than the SqlDateTime
            // maximum that the range started with.
            _dateRange.End = dateEditBis.EditValue != null ? dateEditBis.DateTime : DateTime.MaxValue;

            fibuKontoSelectorMulti1.DateRange(_dateRange);
            fibuKstSelectorMulti1.DateRange(_dateRange);
        }
        #endregion


    }
}
