/*
 * Input form for the KurzarbeitEntschädigung report type, hosted in a ReportContainerForm because
 * IsPdfReport is false. The constructor gives a ReportDialogDelegate the handler, the model and a
 * lambda that reads the current selector values into a KurzarbeitReportParams. UpdateParameters
 * does the reverse and writes stored parameters back into the same controls. On Load, the delegate
 * wires up the UI and the filter storage control, and then the Lohnlauf field and the Ortschaft
 * list get their start values.
 */
using System;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Parameters;
using SM2.Reports.Handlers;
using Commons;
using Commons.API;
using static Commons.Extensions;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Extensions;
using CommonsUI.UserControls;
using SM2.BIZ.ioc;

namespace SM2.Dialogs.Report.old
{
    public partial class KurzarbeitEntschädigungDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<KurzarbeitReportParams> _delegate;
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        private readonly MouseScrollController _mouseController;

        internal KurzarbeitEntschädigungDialog(ReportModel model)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            simpleButtonEdit.Visible = false;

            // The lambda reads the controls each time it is called, not once here. An empty
            // selector yields null through ?., so that filter stays null in the parameters. The
            // final argument is a condition that always returns true.
            _delegate = new ReportDialogDelegate<KurzarbeitReportParams>(
                new KurzarbeitEntschädigungHandler(model.ReportDataSource),
                model,
                (mainForm)=>new KurzarbeitReportParams()
                {
                    Lohnlauf = xtraUserControlLL1.GetValue(),
                    LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                    PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                    AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                    Language = languageSelector1.GetSelected().Language,
                },
                () => true
            );
            // Ties the filter storage control to the non-V2 type, regardless of which value
            // model.ReportDataSource holds.
            reportFilterStorageControl1.ReportType = ReportDataType.KurzarbeitEntschädigung;
        }

        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;
        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;
        public bool IsPdfReport => false;

        public void UpdateParameters(IReportParams parameters)
        {
            // Direct cast, so parameters of any other type throw InvalidCastException.
            var xParams = (KurzarbeitReportParams)parameters;
            
            mitarbeiterSelectorMulti1.SetSelected(xParams.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(xParams.Language));
            ortschaftSelector1.SetSelected(xParams.PlzOrtKey);
            abteilungSelector1.SetSelected(xParams.AbteilungKey);
            xtraUserControlLL1.SetValue(xParams.Lohnlauf);
            lohnstatusSelector1.SetSelected(xParams.LohnstatusNr);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips delegate setup and data access while the form is open in the designer.
            if (DesignMode) return;
            _delegate.InitUI(this,reportFilterStorageControl1);
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }
    }
}
