/*
 * Dialog form that collects employees, a month range, a year and a report language for a report
 * produced by a LohnkontoReportHandler. The constructor shows all employees and gives a
 * list-and-labels delegate two callbacks: a factory that reads the controls into
 * OldReportInputParams, and a check that at least one employee is chosen. UpdateParameters copies
 * saved parameters back into the controls.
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
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.V2
{
    /// <inheritdoc cref="XtraForm" />
    /// <inheritdoc cref="IReportDialog" />
    public partial class PkBvgAbrechnungDialogV2 : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal PkBvgAbrechnungDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            mitarbeiterSelectorMulti1.ShowAll();

            // The factory converts the spin editors' decimal values to int; the designer limits
            // both months to 1 to 12. If no year is selected, Value?.jahr is null and
            // Convert.ToInt32 yields 0.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                _ => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    Language = languageSelector1.GetSelected().Language,
                },
                () =>
                {
                    // Only the employee selection is checked. The error is cleared first, and an
                    // empty selection sets the localized prompt and fails the check.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });
            // The designer leaves ReportType null; this assignment ties the filter storage control
            // to PKAbrechnungV2.
            reportFilterStorageControl1.ReportType = ReportDataType.PKAbrechnungV2;
        }

        /// <inheritdoc />
        public bool IsPdfReport => true;

        public SplitGroupPanel SplitGroupPanel { get; set; }

        /// <inheritdoc />
        public XtraForm Form => this;

        /// <inheritdoc />
        public IPdfControl LLPreviewControl { get; set; }

        /// <inheritdoc />
        public LanguageSelector LanguageSelector => languageSelector1;

        /// <inheritdoc />
        public CheckEdit CheckEditFavorit => checkEditFavorit;

        /// <inheritdoc />
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        /// <inheritdoc />
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        /// <summary>
        /// Casts to OldReportInputParams, so any other params type throws InvalidCastException. It
        /// then restores the employees, language, year and both months.
        /// </summary>
        public void UpdateParameters(IReportParams parameters)
        {
            // Populate controls with data from parameters
            var oldReportParams = (OldReportInputParams)parameters;

            // Set initial selection of employees to be reported
            mitarbeiterSelectorMulti1.SetSelected(oldReportParams.MitarbeiterList);

            // Set initial language for report
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(oldReportParams.Language));

            // Set initial year for report
            xtraUserControlJahrSelektion1.SetJahr(oldReportParams.Jahr);

            // Set initial from date for report
            spinEditVonMonat.EditValue = Convert.ToInt32(oldReportParams.VonMonat);

            // Set initial to date for report
            spinEditBisMonat.EditValue = Convert.ToInt32(oldReportParams.BisMonat);
        }

        /// <summary>
        /// Returns early in the designer. Otherwise the delegate sets up the UI with the filter
        /// storage control before all employees are checked by default.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _delegate.InitUI(this, reportFilterStorageControl1);

            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
    }
}
