/*
 * Collects employees, a year, a month range and a report language, and passes them to a report
 * dialog delegate built around a LohnkontoReportHandler. The constructor gives the delegate two
 * lambdas: one turns the current control values into OldReportInputParams, the other checks that
 * at least one employee is selected. UpdateParameters goes the other way and writes stored
 * parameters back into the same controls. The delegate's UI setup waits for the form's Load event,
 * so the constructor must have created the delegate before the form is shown.
 */
using System;
using System.Windows.Forms;
using CommonsUI.API;
using CommonsUI.Controllers;
using Commons;
using Commons.API;
using CommonsUI.UserControls;
using SM2.BIZ.Model;
using SM2.Dialogs.Report;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.V2 {
  public partial class QstBestätigungDialog : DevExpress.XtraEditors.XtraForm, IReportDialog {
    /// <summary>
    /// Created once in the constructor and used again in the Load handler, which depends on it
    /// being set.
    /// </summary>
    private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
    private readonly MouseScrollController                _mouseController;
    
    internal QstBestätigungDialog(ReportModel model) {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);
      mitarbeiterSelectorMulti1.ShowAll();
      // The builder reads the controls each time it is called, so it always uses the current
      // selection. VonDatum is the first day of the start month in the chosen year. BisDatum is
      // the last day of the end month, from LastDayOfMonth. For example, months 3 to 5 give the
      // 1st of month 3 through the last day of month 5. Both spin edits are limited to 1 through
      // 12 by the designer settings.
      _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(new LohnkontoReportHandler(),
                                                                              model,
                                                                              mainForm => new OldReportInputParams {
                                                                                  MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                                                                                  VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                                                                                  BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                                                                                  Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                                                                                  Language = languageSelector1.GetSelected().Language,
                                                                                  VonDatum =
                                                                                    new DateTime(Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                                                                                                 Convert.ToInt32(spinEditVonMonat.Value),
                                                                                                 1),
                                                                                  BisDatum = new DateTime(Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                                                                                                          Convert.ToInt32(spinEditBisMonat.Value),
                                                                                                          1).LastDayOfMonth()
                                                                              },
                                                                              () => {
                                                                                // Clears any earlier error first, so a message from
                                                                                // a failed check does not stay after the user fixes
                                                                                // the selection.
                                                                                mitarbeiterSelectorMulti1.ErrorText = null;

                                                                                // An empty selection shows the "please select" text
                                                                                // on the selector and returns false. Any non-empty
                                                                                // selection passes.
                                                                                if (mitarbeiterSelectorMulti1.Selected.Count == 0) {
                                                                                  mitarbeiterSelectorMulti1.ErrorText = SM2.Properties.Resources.Allgemein_BitteAuswählen;
                                                                                  return false;
                                                                                }

                                                                                return true;
                                                                              });


      // Runs after the delegate is built and before Load, so the filter storage control has its
      // report type before InitUI is given the control.
      reportFilterStorageControl1.ReportType = ReportDataType.QSTBestätigung;
    }

    #region Properties
    /// <summary>
    /// Fixed at true for this dialog.
    /// </summary>
    public bool      IsPdfReport        { get { return true; } }
    public IPdfControl LLPreviewControl { get; set; }
    public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
    public DevExpress.XtraEditors.XtraForm Form { get { return this; } }
    public LanguageSelector LanguageSelector {
      get { return languageSelector1; }
    }
    #endregion

    public DevExpress.XtraEditors.CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }
    public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }
    public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit { get { return simpleButtonEdit; } }
    /// <summary>
    /// Reverses the parameter builder. The cast throws InvalidCastException if the parameters are
    /// not OldReportInputParams. Only the month fields and the year are written back. VonDatum and
    /// BisDatum are not, because the builder derives them again.
    /// </summary>
    public void UpdateParameters(IReportParams parameters) {
      var paramInput = (OldReportInputParams)parameters;
      mitarbeiterSelectorMulti1.SetSelected(paramInput.MitarbeiterList);
      languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(paramInput.Language));
      xtraUserControlJahrSelektion1.SetJahr(paramInput.Jahr);
      spinEditVonMonat.EditValue = Convert.ToInt32(paramInput.VonMonat);
      spinEditBisMonat.EditValue = Convert.ToInt32(paramInput.BisMonat);
    }

    private void ReportInputBaseForm_Load(object sender, EventArgs e) {
      // Skips setup inside the designer, where the delegate's runtime setup should not run.
      if (DesignMode) {
        return;
      }
      _delegate.InitUI(this, reportFilterStorageControl1);
      // Runs after InitUI, so marking all employees as checked by default is applied last.
      mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
    }
  }
}
