/*
 * A report input form that collects employees, a Von/Bis Lohnart range, a Von/Bis amount range, a
 * Lohnlauf and a language, and hands them to a ReportDialogDelegateListAndLabels built around a
 * LohnkontoReportHandler. The constructor gives the delegate two lambdas: one reads the controls
 * into OldReportInputParams and one checks them. On Load the delegate initialises the form
 * together with the filter storage control. The form then sets the Lohnlauf selector to
 * Lohnlauf.AktuellerKey and links the two Lohnart pickers. UpdateParameters does the reverse
 * mapping, writing a parameter object back into the controls.
 */
using System;
using CommonsUI.Controllers;
using Commons;
using Commons.API;
using SM2.Reports.InputParams;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;

namespace SM2.Dialogs.Report.V2
{
    public partial class LohnlaufJournalDialogV2 : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal LohnlaufJournalDialogV2(ReportModel model)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            // The parameter lambda reads the controls at the moment the delegate calls it, not at
            // construction. The decimal spin values are converted to double, and the Lohnlauf
            // value is read twice: once as the key and once to look up its Bezeichnung.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                new Reports.Handlers.LohnkontoReportHandler(), 
                model, 
                (MainForm mainForm) => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonLoa          = xtraUserControlLohnartVon.GetValue(),
                    BisLoa          = xtraUserControlLohnartBis.GetValue(),
                    VonBetrag       = Convert.ToDouble(spinEditVonBetrag.Value),
                    BisBetrag       = Convert.ToDouble(spinEditBisBetrag.Value),
                    LohnLauf        = xtraUserControlLL1.GetValue(),
                    Language        = languageSelector1.GetSelected().Language,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                },
                () =>
                {
                    // The error is cleared first so a fixed selection does not keep an old
                    // message. With no employees selected, the error text is set and false is
                    // returned.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });

            // Set before Load, where InitUI receives this storage control.
            reportFilterStorageControl1.ReportType = Commons.ReportDataType.LohnlaufJournalV2;
        }
        public bool IsPdfReport => true;


        #region IReportDialog Members
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
        public DevExpress.XtraEditors.XtraForm Form
        {
            get { return this; }
        }

        public CommonsUI.UserControls.LanguageSelector LanguageSelector
        {
            get { return languageSelector1; }
        }

        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit
        {
            get { return this.checkEditFavorit; }
        }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken
        {
            get { return simpleButtonDrucken; }
        }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit
        {
            get { return this.simpleButtonEdit; }
        }


        public void UpdateParameters(IReportParams parameters)
        {
            // The direct cast throws InvalidCastException if the parameters are of any other
            // IReportParams type.
            OldReportInputParams inputParams = (OldReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(inputParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(inputParams.Language));

            xtraUserControlLohnartVon.SetValue(inputParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(inputParams.BisLoa);

            spinEditVonBetrag.EditValue = inputParams.VonBetrag;
            spinEditBisBetrag.EditValue = inputParams.BisBetrag;
            xtraUserControlLL1.SetValue(inputParams.LohnLauf);
        }
        #endregion

        /// <summary>
        /// If the Von picker is left empty, both pickers reset their selections. In every case Bis
        /// then copies Von's edit value and Loa, so leaving Von makes Bis equal to it.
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
            // Skips delegate setup and the value lookups while the form is shown in the Visual
            // Studio designer.
            if (this.DesignMode) return;

            _delegate.InitUI(this, reportFilterStorageControl1);

            this.xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            // Attached in code rather than in the designer, so the link between the two pickers
            // exists only at runtime.
            this.xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }
    }
}
