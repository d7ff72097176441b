/*
 * Collects the inputs for a report: selected employees, a from/to range of pay types, dates and
 * cost-center text, and the output language. The constructor hands a LohnkontoReportHandler, the
 * model and two callbacks to a ReportDialogDelegate: one builds OldReportInputParams from the
 * controls, the other validates them. On load, outside the designer, the delegate initializes the
 * UI, the date range defaults to the month of Lohnlauf.Abrechnungsdatum, all employees are
 * checked, and focus handlers copy each "from" value into its "to" field. UpdateParameters writes
 * stored parameters back into the same controls.
 */
using System;
using CommonsUI.Controllers;
using Commons;
using Commons.API;
using SM2.Properties;
using System.Windows.Forms;
using SM2.Reports.InputParams;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.Forms.Main;
using SM2.BIZ.Model;
using SM2.BIZ;

namespace SM2.Dialogs.Report.old
{
    public partial class KstLoaDialog : XtraForm, IReportDialog
    {
        readonly MouseScrollController _mouseController;
        readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        internal KstLoaDialog(ReportModel model)
            : base()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The edit button is hidden here but still exposed through SimpleButtonEdit.
            simpleButtonEdit.Visible = false;

            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new SM2.Reports.Handlers.LohnkontoReportHandler(),
                model,

                // Callback to obtain Report-Input (ReportEngine) parameters from UI
                (MainForm mainForm) => new OldReportInputParams()
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    VonDatum = dateEditVon.DateTime,
                    BisDatum = dateEditBis.DateTime,
                    VonKst = textEditVonKst.Text,
                    BisKst = textEditBisKst.Text,
                    Language = languageSelector1.GetSelected().Language,
                },

                // Callback to check UI-Values (all mandatory values must be provided)
                () =>
                {
                    // The old error is cleared first so it does not stay after the user fixes the
                    // selection.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    // Only the employee selection is mandatory; pay types, dates and cost-center
                    // text are accepted as entered.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                }
            );
            reportFilterStorageControl1.ReportType = ReportDataType.FIBUKstLoa;
        }

        #region IReportDialog

        public bool IsPdfReport => false;

        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // A direct cast, so any other IReportParams type throws InvalidCastException.
            OldReportInputParams reportParams = (OldReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(reportParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(reportParams.Language));

            xtraUserControlLohnartVon.SetValue(reportParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(reportParams.BisLoa);
            dateEditVon.EditValue = reportParams.VonDatum;
            dateEditBis.EditValue = reportParams.BisDatum;
            textEditVonKst.Text = reportParams.VonKst;
            textEditBisKst.Text = reportParams.BisKst;
        }

        #endregion

        private void textEditVonKst_LostFocus(object sender, EventArgs e)
        {
            // The whole "from" text overwrites the "to" field each time focus leaves, replacing
            // anything typed there before.
            textEditBisKst.Text = textEditVonKst.Text;
        }

        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // An empty "from" lookup resets both controls, and the copy below then leaves the "to"
            // side empty as well. Otherwise, a "from" Loa of 100 sets the "to" Loa to 100.
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }

            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if(DesignMode)
            {
                return;
            }

            // Dates and employees are set after InitUI, so they override any values it places in
            // those controls.
            _delegate.InitUI(this, reportFilterStorageControl1);

            // For a 30-day month, the range runs from day 1 to day 30; DaysInMonth gives 29 for a
            // leap-year February.
            dateEditVon.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, 1);
            dateEditBis.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month,
                DateTime.DaysInMonth(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month));

            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            // These handlers are attached at runtime only, not in InitializeComponent.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
            textEditVonKst.LostFocus += textEditVonKst_LostFocus;
        }
    }
}
