/*
 * Builds the input form for the GeburtstagsListe report and hands its values to a
 * ReportDialogDelegate. The constructor gives the delegate two lambdas. One reads the employee
 * selection, month range, year and language into OldReportInputParams. The other validates the
 * form and rejects an empty employee selection. UpdateParameters pushes stored parameters back
 * into the same controls. On Load the delegate is initialised with the form and filter storage
 * control, and then every employee is checked by default.
 */
using System;
using System.Windows.Forms;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Dialogs.Report.old;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.old
{
    /// <summary>
    /// 10_Geburtstage
    /// </summary>
    public partial class GeburtstageDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        #region IReportDialog implementation
        internal GeburtstageDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The edit button is hidden here, but it is still exposed through SimpleButtonEdit.
            simpleButtonEdit.Visible = false;
            // The designer limits both month spin edits to 1–12. If no year is selected,
            // Value?.jahr is null and Convert.ToInt32(null) yields 0.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model, mainForm =>
                new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    Language = languageSelector1.GetSelected().Language
                },
                () =>
                {
                    // The old error is cleared first, so a corrected selection does not keep
                    // showing a stale message.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });
            reportFilterStorageControl1.ReportType = Commons.ReportDataType.GeburtstagsListe;
        }

        public bool IsPdfReport => false;

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public DevExpress.XtraEditors.XtraForm Form => this;

        public IPdfControl LLPreviewControl { get; set; }

        public LanguageSelector LanguageSelector => languageSelector1;

        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => checkEditFavorit;

        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            // The cast throws InvalidCastException if the stored parameters are of another type.
            OldReportInputParams reportParam = (OldReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(reportParam.MitarbeiterList);
            languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(reportParam.Language));
            spinEditVonMonat.Value = reportParam.VonMonat;
            spinEditBisMonat.Value = reportParam.BisMonat;
            xtraUserControlJahrSelektion1.SetJahr(reportParam.Jahr);
        }
        #endregion IReportDialog implementation

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // This skips delegate setup while the form is opened in the designer.
            if (DesignMode) { return; }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // This runs after InitUI, so every load starts with all employees checked.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
    }
}
