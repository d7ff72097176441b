/*
 * Collects the selection from mitarbeiterSelectorMulti1, a month range from two spin editors
 * limited to 1 through 12, a year and a language. It hands them as OldReportInputParams to a
 * ReportDialogDelegate driven by a LohnkontoReportHandler, together with a check that rejects an
 * empty selection. Load passes the form and the filter storage control to the delegate's InitUI.
 * UpdateParameters restores each of these values from stored OldReportInputParams.
 */
using System;
using System.Windows.Forms;
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using SM2.Properties;
using CommonsUI.UserControls;

namespace SM2.Dialogs.Report.old
{
    public partial class PkBvgAbrechnungDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal PkBvgAbrechnungDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            simpleButtonEdit.Visible = false;

            mitarbeiterSelectorMulti1.ShowAll();

            // Convert.ToInt32 on a null year yields 0, so an empty year selection becomes Jahr = 0
            // rather than an exception. The decimal spin values are converted the same way.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                (mainForm) => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    Language = languageSelector1.GetSelected().Language
                },
                () =>
                {
                    // The error is reset before the check, so a stale error text disappears once
                    // the user fixes the selection.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });

            // Sets the report type that the filter storage control works with.
            reportFilterStorageControl1.ReportType = ReportDataType.PKAbrechnung;
        }
        #region IReportDialog
        public bool IsPdfReport => false;
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
        public DevExpress.XtraEditors.XtraForm Form => this;
        public IPdfControl LLPreviewControl { get; set; }
        public LanguageSelector LanguageSelector => languageSelector1;
        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => checkEditFavorit;
        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => simpleButtonEdit;
        public void UpdateParameters(IReportParams parameters)
        {
            // The cast requires OldReportInputParams; any other type throws InvalidCastException.
            var reportParams = (OldReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(reportParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(reportParams.Language));
            xtraUserControlJahrSelektion1.SetJahr(reportParams.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(reportParams.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(reportParams.BisMonat);
        }

        #endregion

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returns early in the Windows Forms designer, so InitUI and CheckAllAsDefault only
            // run at runtime.
            if (DesignMode)
            {
                return;
            }

            _delegate.InitUI(this, reportFilterStorageControl1);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
    }
}
