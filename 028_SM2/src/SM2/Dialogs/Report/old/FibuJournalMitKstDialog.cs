/*
 * Collects report filters (employee selection, language, Von/Bis Lohnart, Von/Bis amounts,
 * Lohnlauf, Von/Bis Fibu and Kst text) and passes them to a ReportDialogDelegate with a
 * LohnkontoReportHandler. The constructor gives the delegate a factory that reads every control
 * into a new OldReportInputParams, plus a validator. UpdateParameters writes stored parameters
 * back into the same controls. On Load the delegate sets up the UI, defaults are applied, and
 * LostFocus handlers copy each Von value into its Bis counterpart, so a single entry gives a
 * one-value range.
 */
using System;
using System.Windows.Forms;
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.old
{
    public partial class FibuJournalMitKstDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;
        internal FibuJournalMitKstDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The button stays hidden but is still exposed through the SimpleButtonEdit property.
            simpleButtonEdit.Visible = false;

            // The factory ignores its mainForm argument. Spin values are converted from decimal to
            // double, and xtraUserControlLL1.GetValue is read a second time to get the Lohnlauf
            // label.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model,
                mainForm => new OldReportInputParams()
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected, Language = languageSelector1.GetSelected().Language,

                    VonLoa = xtraUserControlLohnartVon.GetValue(), BisLoa = xtraUserControlLohnartBis.GetValue(), 
                    VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value), BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                    LohnLauf = xtraUserControlLL1.GetValue(),  VonFibu = textEditVonFibu.Text, BisFibu = textEditBisFibu.Text,
                    VonKst = textEditVonKst.Text, BisKst = textEditBisKst.Text,

                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                },

                () =>
                {
                    // Any earlier error is cleared first, so a corrected selection no longer shows
                    // the message. Returning false with ErrorText set rejects the input; no other
                    // field is checked.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0) { mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen; return false; }

                    return true;
                });
 
            // Tags this dialog's stored filters with the FIBUDetailmitKST_S3S4 report type.
            reportFilterStorageControl1.ReportType = ReportDataType.FIBUDetailmitKST_S3S4;
        }
        public bool IsPdfReport { get { return false; } }
        public IPdfControl LLPreviewControl { get; set; }
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get ; set; }
        public DevExpress.XtraEditors.XtraForm Form { get { return this; } }
        public LanguageSelector LanguageSelector { get { return languageSelector1; } }
        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }
        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }
        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit { get { return simpleButtonEdit; } }


        public void UpdateParameters(IReportParams parameters)
        {
            // The direct cast throws InvalidCastException if the parameters are of any other type.
            var rep = (OldReportInputParams) parameters;
            mitarbeiterSelectorMulti1.SetSelected(rep.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(rep.Language));

            xtraUserControlLohnartVon.SetValue(rep.VonLoa);
            xtraUserControlLohnartBis.SetValue(rep.BisLoa);
            spinEditVonBetrag.EditValue = rep.VonBetrag;
            spinEditBisBetrag.EditValue = rep.BisBetrag;

            xtraUserControlLL1.SetValue(rep.LohnLauf);
            textEditVonFibu.Text = rep.VonFibu; textEditBisFibu.Text = rep.BisFibu;
            textEditVonKst.Text = rep.VonKst; textEditBisKst.Text = rep.BisKst;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skipping this in the designer keeps the delegate and data-loading calls from running
            // at design time.
            if (DesignMode)
                return;

            _delegate.InitUI(this, reportFilterStorageControl1);

            // These defaults are set after InitUI, so they replace whatever values those controls
            // held at that point.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            // Handlers are attached here rather than in the constructor, so they exist only after
            // the form has loaded.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
            textEditVonKst.LostFocus += textEditVonKst_LostFocus;
            textEditVonFibu.LostFocus += textEditVonFibu_LostFocus;

        }

        /// <summary>
        /// Overwrites Bis every time, e.g. Von "100" with Bis "200" leaves both at "100".
        /// </summary>
        private void textEditVonKst_LostFocus(object sender, EventArgs e)
        {
            textEditBisKst.Text = textEditVonKst.Text;
        }

        private void textEditVonFibu_LostFocus(object sender, EventArgs e)
        {
            textEditBisFibu.Text = textEditVonFibu.Text;
        }

        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // When Von was cleared, both selectors are reset, and the copy below leaves Bis empty
            // as well.
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }

            // Both the edit value and Loa are copied so that Bis matches Von in display and value.
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }
    }
}
