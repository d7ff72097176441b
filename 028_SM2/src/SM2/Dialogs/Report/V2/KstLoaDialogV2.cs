/*
 * Collects the inputs for a report (employees, cost centers, a wage-type range, a date range and a
 * language) and hands printing and filter storage to a list-and-labels report delegate built
 * around a LohnkontoReportHandler. The constructor wires that delegate with two lambdas: one reads
 * the controls into OldReportInputParams, the other validates them. On Load the delegate's UI
 * setup runs first, then the dates default to the current settlement month. Either date edit
 * rewrites a shared range object and pushes it to the cost-center selector. UpdateParameters does
 * the reverse of the reading lambda, putting stored parameters back into the controls.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.API;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using Commons;
using Commons.API;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using LogManager = NLog.LogManager;

namespace SM2.Dialogs.Report.V2 {
    public partial class KstLoaDialogV2 : XtraForm, IReportDialog {
        private readonly MouseScrollController _mouseController;
        private readonly Lohnlauf                     _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly DateTime                     _minDate;
        /// <summary>
        /// Starts at the SQL Server datetime bounds; the two date handlers overwrite Start and End
        /// independently, so the object keeps the last value of each side.
        /// </summary>
        private readonly IRange<DateTime>             _dateRange   = new Range<DateTime>(SqlDateTime.MinValue.Value, SqlDateTime.MaxValue.Value);
        
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        internal KstLoaDialogV2(ReportModel model) {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _minDate         = _lohnlaufDao.GetFirstAbrechnungsDatum();

            // The first lambda reads the current control values into a new parameter object; the
            // second is the validator, which fails only when no employee is selected.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(new LohnkontoReportHandler(), model,
                (MainForm mainForm) => new OldReportInputParams {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonLoa          = xtraUserControlLohnartVon.GetValue(),
                    BisLoa          = xtraUserControlLohnartBis.GetValue(),
                    VonDatum        = dateEditVon.DateTime,
                    BisDatum        = dateEditBis.DateTime,
                    FibuKstList  = fibuKstSelectorMulti1.Selected,
                    Language        = languageSelector1.GetSelected().Language,
                }, () => {
                    // Clearing first removes an error left over from an earlier failed check once
                    // the selection is valid.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0) {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                }
            );

            reportFilterStorageControl1.ReportType = ReportDataType.FIBUKostenProKstLoaV2;
        }
        
        public bool IsPdfReport => true;
        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }
        
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;
        
        public void UpdateParameters(IReportParams parameters) {
            // Expects the parameter object made by the reading lambda above; any other
            // IReportParams type throws InvalidCastException.
            OldReportInputParams p = (OldReportInputParams) parameters;
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            languageSelector1        .SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            xtraUserControlLohnartVon.SetValue(p.VonLoa);
            xtraUserControlLohnartBis.SetValue(p.BisLoa);
            dateEditVon.EditValue = p.VonDatum;
            dateEditBis.EditValue = p.BisDatum;
            fibuKstSelectorMulti1.SetSelected(p.FibuKstList);
        }
        
        
        /// <summary>
        /// Leaving the lower wage-type editor copies its value and Loa into the upper one, so both
        /// start equal; an empty lower value first resets both selections.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e ) {
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null) {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }

            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e) {
            if (DesignMode) {
                return;
            }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // Spans the whole month of the settlement date; DaysInMonth gives the last day, e.g.
            // 30 for a 30-day month or 29 for a leap February.
            dateEditVon.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, 1);
            dateEditBis.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, DateTime.DaysInMonth(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month));
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            // Subscribed here, after InitUI, rather than in the designer.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }

        private void dateEditVon_EditValueChanged(object sender, EventArgs e) {
            // A cleared start date falls back to the earliest settlement date instead of the SQL
            // minimum.
            _dateRange.Start = dateEditVon.EditValue != null ? dateEditVon.DateTime : _minDate;
            fibuKstSelectorMulti1.DateRange(_dateRange);
        }
        
        private void dateEditBis_EditValueChanged(object sender, EventArgs e) {
            // A cleared end date leaves the range open-ended at DateTime.MaxValue.
            _dateRange.End = dateEditBis.EditValue != null ? dateEditBis.DateTime : DateTime.MaxValue;
            fibuKstSelectorMulti1.DateRange(_dateRange);
        }
    }
}
