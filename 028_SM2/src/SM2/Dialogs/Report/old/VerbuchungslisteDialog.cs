/*
 * Collects the report inputs for a Lohnart range (Von to Bis), a Lohnlauf, the
 * NichtKontierteLoaAusblenden flag and a language. Its ReportDialogDelegate gets a builder that
 * turns these controls into an OldReportInputParams, and a check that always passes.
 * UpdateParameters restores the language, the range and the Lohnlauf from such an object. On Load
 * the delegate sets up the UI, the current Lohnlauf becomes the default, and leaving the Von
 * lookup copies its value into the Bis lookup.
 */
using System;
using Commons;
using Commons.API;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.old
{
    public partial class VerbuchungslisteDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal VerbuchungslisteDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            simpleButtonEdit.Visible = false;

            // The validation lambda is ()=>true, so this dialog's own check never rejects input.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                (MainForm mainForm) =>
                {
                    // Reads the Lohnlauf control again to look up its Bezeichnung, so the
                    // description matches the key taken from the same control.
                    return new OldReportInputParams
                    {
                        VonLoa = xtraUserControlLohnartVon.GetValue(),
                        BisLoa = xtraUserControlLohnartBis.GetValue(),
                        LohnLauf = xtraUserControlLL1.GetValue(),
                        NichtKontierteLoaAusblenden = checkEditNichtKontierteAusblenden.Checked,
                        Language = languageSelector1.GetSelected().Language,
                        LohnlaufBezeichnung = BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                    };
                }, ()=>true);

            reportFilterStorageControl1.ReportType = ReportDataType.LohnartenRekap;
        }

        public bool IsPdfReport => false;

        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // A parameter object of any other type throws InvalidCastException here.
            var input = (OldReportInputParams)parameters;

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(input.Language));
            xtraUserControlLohnartVon.SetValue(input.VonLoa);
            xtraUserControlLohnartBis.SetValue(input.BisLoa);
            xtraUserControlLL1.SetValue(input.LohnLauf);
        }
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            _delegate.InitUI(this, reportFilterStorageControl1);
            xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);
            // Only the Von lookup is watched. Changes typed directly into the Bis lookup are not
            // copied back.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus +=
                gridLookUpEditLoa_LostFocus;

        }

        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // An empty Von field resets both lookups before the copy below, so Bis is left empty
            // too.
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }

            // Copies Von into Bis on every focus loss. Choosing Von 100 and tabbing away sets Bis
            // to 100, overwriting any earlier Bis choice.
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;

        }
    }
}
