/*
 * Builds the input for a processing log report. A factory lambda packs the selected employee keys,
 * payroll run and language into OldReportInputParams for the shared ReportDialogDelegate, and a
 * validation lambda blocks the run when no employee is checked. On Load the delegate wires up the
 * dialog and filter storage control, then presets the current payroll run and all employees.
 * UpdateParameters writes stored parameters back into the same three controls.
 */
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.GUI;
using SM2.Properties;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Dialogs.Report
{
    public partial class VerarbeitungsProtokollDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<Reports.InputParams.OldReportInputParams> _delegate;

        internal VerarbeitungsProtokollDialog(ReportModel model)
        {
            InitializeComponent();

            // The factory reads the controls each time it is called, so the params reflect the
            // state at run time; a null selection gives a null MitarbeiterList.
            _delegate = new ReportDialogDelegate<Reports.InputParams.OldReportInputParams>(
              new Reports.Handlers.LohnkontoReportHandler(),
              model,
              mainForm => new Reports.InputParams.OldReportInputParams
              {
                  MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                  LohnLauf = xtraUserControlLL1.GetValue(),
                  Language = languageSelector1.GetSelected().Language,
              },
              () =>
              {
                  // Cleared first so that an error from an earlier failed attempt goes away once
                  // the selection is fixed.
                  mitarbeiterSelectorMulti1.ErrorText = null;

                  if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                  {
                      mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                      return false;
                  }

                  return true;
              });

            // Tells the storage control which kind of saved favourites to list and store for this
            // dialog.
            reportFilterStorageControl1.ReportType = Commons.ReportDataType.Verarbeitungsprotokoll;
        }

        #region Properties

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public DevExpress.XtraEditors.XtraForm Form { get { return this; } }

        public CommonsUI.UserControls.LanguageSelector LanguageSelector { get { return languageSelector1; } }

        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit { get { return simpleButtonEdit; } }

        #endregion

        #region Report-Default-Überschreibung

        public void UpdateParameters(Commons.IStoreableParams parameters)
        {
            // The cast throws InvalidCastException if parameters of another type are passed.
            var model = (Reports.InputParams.OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(model.MitarbeiterList);
            xtraUserControlLL1.SetValue(model.LohnLauf);
            languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(model.Language));
        }

        #endregion
        private void ReportInputBaseForm_Load(object sender, System.EventArgs e)
        {
            // Skips the runtime setup while the form is open in the designer.
            if (DesignMode) return;

            _delegate.InitUI(this, reportFilterStorageControl1);
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

    }
}
