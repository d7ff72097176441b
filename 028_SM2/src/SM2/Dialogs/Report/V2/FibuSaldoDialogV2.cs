/*
 * Collects the input for the FIBUSaldoV2 report in a borderless form and hands it to a
 * list-and-labels report delegate built around a LohnkontoReportHandler. The constructor links the
 * Lohnlauf picker to the Fibu account selector and gives the delegate two callbacks: one builds
 * the parameters and one validates them. On load, the delegate sets up the UI together with the
 * filter storage control, and then defaults are applied. UpdateParameters writes stored parameters
 * back into the same controls.
 */
using Commons;
using Commons.API;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;

using System;
using System.ComponentModel;
using SM2.BIZ.Model;

namespace SM2.Dialogs.Report.V2
{
    public partial class FibuSaldoDialogV2 : XtraForm, IReportDialog
    {
        /// <summary>
        /// Builds and validates the parameters through the callbacks passed in the constructor;
        /// those callbacks read the controls each time they are invoked, not once at construction.
        /// </summary>
        private readonly ReportDialogDelegate<Reports.InputParams.OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal FibuSaldoDialogV2(ReportModel model)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // On each selection change, the chosen Lohnlauf is passed to the Fibu account
            // selector, so the account choices follow the selected run.
            xtraUserControlLL1.SelectionChangedAction(ll =>
            {
                fibuKontoSelectorMulti1.Lohnlauf(ll);
            });

            _delegate = new ReportDialogDelegateListAndLabels<Reports.InputParams.OldReportInputParams>(
                new Reports.Handlers.LohnkontoReportHandler(),
                model,
                mainForm=>
                {
                    // Each call takes a fresh snapshot of the controls. The spin edits hold
                    // decimal values, which are converted to double for the amount range. Neither
                    // the range nor the account list is checked here, so a VonBetrag above
                    // BisBetrag is passed through unchanged.
                    var cp = new Reports.InputParams.OldReportInputParams
                    {
                        // General
                        MitarbeiterList = mitarbeiterSelectorMulti1.Selected,

                        // Report Specific
                        VonBetrag=Convert.ToDouble( spinEditVonBetrag.Value),
                        BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),

                        LohnLauf = xtraUserControlLL1.GetValue(),
                        FibuKontoList = fibuKontoSelectorMulti1.Selected,
                        LohnlaufBezeichnung = BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                    };


                    cp.Language = languageSelector1.GetSelected().Language;


                    return cp;
                },
                ()=>
                {
                    // The previous error is cleared first, so a selection the user has since
                    // corrected no longer shows an old message.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    // An empty employee selection is the only condition that fails validation.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                }
            );


            // Diverses
            reportFilterStorageControl1.ReportType = ReportDataType.FIBUSaldoV2;
        }

        /// <summary>
        /// This dialog always reports itself as producing a PDF report.
        /// </summary>
        public bool IsPdfReport => true;
        public IPdfControl LLPreviewControl { get; set; }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        /// <summary>
        /// The cast throws InvalidCastException if it is given any parameter type other than
        /// OldReportInputParams. The calls mirror the fields that the delegate's factory reads, so
        /// saved filters round-trip.
        /// </summary>
        public void UpdateParameters(IReportParams parameters)
        {
            var p = (Reports.InputParams.OldReportInputParams)parameters;

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            xtraUserControlLL1.SetValue(p.LohnLauf);
            spinEditVonBetrag.EditValue = p.VonBetrag;
            spinEditBisBetrag.EditValue = p.BisBetrag;
            fibuKontoSelectorMulti1.SetSelected(p.FibuKontoList);
        }

        /// <summary>
        /// The DesignMode check stops InitUI and the data lookups from running inside the forms
        /// designer.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // InitUI runs before the defaults below are applied.
            _delegate.InitUI(this, reportFilterStorageControl1);

            // The defaults are the current Lohnlauf key and all employees checked.
            xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        #region Designer

        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlLohnlauf;
        private SpinEdit spinEditBisBetrag;
        private SpinEdit spinEditVonBetrag;
        private LabelControl labelControlBisMA;
        private LabelControl labelControlBisBetrag;
        private LabelControl labelControlVonBetrag;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
        private UserControls.FibuKontoSelectorMulti fibuKontoSelectorMulti1;
        private LabelControl labelControlFibukonto;

        /// <summary>
        /// Only disposes the designer container when called with disposing true; the controls it
        /// holds are released there.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion Designer
}
