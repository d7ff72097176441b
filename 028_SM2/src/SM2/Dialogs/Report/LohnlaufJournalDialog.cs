/*
 * Collects the inputs for the payroll-run journal report from the dialog's controls, and writes
 * stored inputs back into them. The constructor gives a ReportDialogDelegate two functions: one
 * reads every control into an OldReportInputParams, and one blocks the run and marks the employee
 * selector when no employee is chosen. UpdateParameters does the reverse of the reading function
 * and fills the controls from a stored parameter set. On load, the delegate is initialised with
 * this dialog and its filter-storage control, and the payroll-run selector is preset to the
 * current run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.GUI;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;

namespace SM2.Dialogs.Report
{
    public partial class LohnlaufJournalDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        internal LohnlaufJournalDialog(ReportModel model)
        {
            InitializeComponent();
            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model,
                mainForm =>
                {
                    return new OldReportInputParams()
                    {
                        MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                        VonLoa = xtraUserControlLohnartVon.GetValue(),
                        BisLoa = xtraUserControlLohnartBis.GetValue(),
                        VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                        BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                        SeitenvorschubProPerson = checkEditSeitenVorschub.Checked,
                        LohnLauf = xtraUserControlLL1.GetValue(),
                        Language = languageSelector1.GetSelected().Language,
                        LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                    };
                }, () =>
                {
                    // The old error is cleared first, so a valid retry shows no stale message.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = SM2.Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });

            // The report type is set here, before Load passes this control to InitUI.
            reportFilterStorageControl1.ReportType = ReportDataType.LohnlaufJournal;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IStoreableParams parameters)
        {
            // A parameter set of any other type makes this cast throw an InvalidCastException.
            var currentParams = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(currentParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(currentParams.Language));
            xtraUserControlLohnartVon.SetValue(currentParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(currentParams.BisLoa);
            spinEditVonBetrag.EditValue = currentParams.VonBetrag;
            spinEditBisBetrag.EditValue = currentParams.BisBetrag;
            checkEditSeitenVorschub.Checked = currentParams.SeitenvorschubProPerson;
            xtraUserControlLL1.SetValue(currentParams.LohnLauf);
        }

        /// <summary>
        /// The end wage type always takes the start's value and Loa, so choosing start 100 gives
        /// the range 100 to 100 until the end is changed. An empty start resets both selections
        /// first.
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

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // The Visual Studio designer also raises Load, so this return skips the runtime setup
            // there.
            if (DesignMode) return;
            _delegate.InitUI(this, reportFilterStorageControl1);
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += new EventHandler(this.gridLookUpEditLoa_LostFocus);
        }
    }
}
