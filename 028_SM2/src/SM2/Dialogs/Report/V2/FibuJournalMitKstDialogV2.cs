/*
 * Collects the report filters (employees, language, Loa range, amount range, payroll run, accounts
 * and cost centres) and hands them to a report delegate. The delegate receives two lambdas: one
 * builds an OldReportInputParams from the current control values, the other checks that input. The
 * Load handler lets the delegate initialise the UI, then sets the default selections.
 * UpdateParameters does the reverse and writes stored parameters back into the controls. Choosing
 * a payroll run passes it on to the account and cost-centre selectors.
 */
using System;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;
using System.Windows.Forms;
using Commons.API;
using SM2.Forms.Main;
using SM2.Reports;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.V2
{
    public partial class FibuJournalMitKstDialogV2 : XtraForm, IReportDialog
    {
        /// <summary>
        /// Created once in the constructor; it is wired to the form and filter storage only when
        /// the form loads.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal FibuJournalMitKstDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Each change of payroll run is passed to both the account and cost-centre selectors,
            // so their lists follow the chosen run.
            xtraUserControlLL1.SelectionChangedAction(ll => { fibuKontoSelectorMulti1.Lohnlauf(ll);fibuKstSelectorMulti1.Lohnlauf(ll);  });
            // The first lambda reads the controls afresh on each call, and LohnlaufBezeichnung
            // comes from the same payroll-run value. The second lambda blocks the report until at
            // least one employee is selected.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(new LohnkontoReportHandler(), model,
                mainForm => new OldReportInputParams()
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    Language = languageSelector1.GetSelected().Language,
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                    BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    FibuKontoList = fibuKontoSelectorMulti1.Selected,
                    FibuKstList = fibuKstSelectorMulti1.Selected,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                },
                () =>
                {
                    // Clears the previous message first, so an earlier failure's error does not
                    // stay visible after a valid retry.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });
            // Set in the constructor, so it is already in place when Load calls InitUI.
            reportFilterStorageControl1.ReportType = ReportDataType.FIBUDetailmitKST_V2;
        }

        public bool IsPdfReport => true;

        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // Casts without checking, so any other IReportParams type throws InvalidCastException.
            var p = (OldReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));

            xtraUserControlLohnartVon.SetValue(p.VonLoa);
            xtraUserControlLohnartBis.SetValue(p.BisLoa);
            spinEditVonBetrag.EditValue = p.VonBetrag;
            spinEditBisBetrag.EditValue = p.BisBetrag;
            xtraUserControlLL1.SetValue(p.LohnLauf);
            fibuKstSelectorMulti1.SetSelected(p.FibuKstList);
            fibuKontoSelectorMulti1.SetSelected(p.FibuKontoList);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips delegate and default setup when the form is opened in the designer.
            if (DesignMode) return;
            _delegate.InitUI(this, reportFilterStorageControl1);
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            // Only the "von" lookup is hooked; the handler copies its value into "bis".
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }

        //#5081 von LOA handhaben wie bei Eingabe Lohnart  
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e) 
        {
            // A cleared "von" resets both fields. After that, "bis" always takes over the "von"
            // value and Loa, so entering 100 as "von" also sets "bis" to 100.
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue= xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

    }
}
