/*
 * Reads a from/to Lohnart pair and a language from the dialog's controls into OldReportInputParams
 * and hands them to a ReportDialogDelegate built around a LohnkontoReportHandler. The constructor
 * builds the controls and the delegate. The Load handler then initialises the delegate UI and
 * hooks the "Von" lookup. UpdateParameters writes stored parameters back into the controls.
 */
using System;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using CommonsUI.Controllers;

namespace SM2.Dialogs.Report.old
{
    public partial class LohnartenDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<SM2.Reports.InputParams.OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal LohnartenDialog(ReportModel model)
        {
            // The controls created here are read by every following step, so this call must come
            // first.
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            simpleButtonEdit.Visible = false;

            // The lambda reads the controls only when the delegate invokes it, so it picks up the
            // current selections; the second lambda always returns true.
            _delegate = new ReportDialogDelegate<SM2.Reports.InputParams.OldReportInputParams>(
              new SM2.Reports.Handlers.LohnkontoReportHandler(),
              model,
              (mainForm) =>
              {
                  var input = new SM2.Reports.InputParams.OldReportInputParams()
                  {
                      VonLoa = xtraUserControlLohnartVon.GetValue(),
                      BisLoa = xtraUserControlLohnartBis.GetValue(),
                      Language = languageSelector1.GetSelected().Language,
                  };
                  return input;
              },

              () => true
              );

            reportFilterStorageControl1.ReportType = Commons.ReportDataType.LohnartenListe;
        }
   

        public bool IsPdfReport => false;
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public DevExpress.XtraEditors.XtraForm Form => this;

        public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;

        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => checkEditFavorit;

        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            // The cast throws InvalidCastException if the parameters are of any other type.
            var input = (SM2.Reports.InputParams.OldReportInputParams)parameters;
            languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(input.Language));
            xtraUserControlLohnartVon.SetValue(input.VonLoa);
            xtraUserControlLohnartBis.SetValue(input.BisLoa);
        }

        /// <summary>
        /// When the "Von" lookup loses focus, an empty value first resets both controls; either way
        /// "Bis" then copies Von's value and Loa, so choosing 100 as Von makes Bis 100 too.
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
            // Skipping in design mode keeps the delegate from running inside the designer.
            if (DesignMode)
            {
                return;
            }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // The handler is attached here, not in the constructor, so it is attached only after
            // InitUI has run.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }
    }
}
