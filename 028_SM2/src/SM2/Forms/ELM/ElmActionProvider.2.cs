/*
 * ElmActionItemStatus carries one progress report: which step it concerns, that step's status and
 * an optional error text. ElmActionProvider turns the same three inputs (test flag, replacement
 * flag, XML input parameters) into actions, and each action configures a new ElmTransmitterAction.
 * Sending opens the modal ElmTransmissionForm at once. Saving, viewing and validating instead
 * return a UIAction that does the work only when invoked, behind a wait form with a progress bar.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using Commons;
using Payroll.Brirelio.ModelBuilder;

namespace SM2.Forms.ELM {
  /// <summary>
  /// ElmTransmissionForm receives these through its progress callback. It picks a status label by
  /// Item and an icon by Status, and shows Error as a tooltip only for UNSUCCESSFUL.
  /// </summary>
  public class ElmActionItemStatus {

    /// <summary>
    /// Error stays null, which suits every status except UNSUCCESSFUL.
    /// </summary>
    public ElmActionItemStatus(ElmActionItem item, ElmActionStatus status) {
      Item = item;
      Status = status;
    }

    public ElmActionItemStatus(ElmActionItem item, ElmActionStatus status, string error) {
      Item = item;
      Status = status;
      Error = error;
    }

    public ElmActionItem Item { get; set; }
    public ElmActionStatus Status { get; set; }
    public string Error { get; set; }
  }

  class ElmActionProvider {

    /// <summary>
    /// Send Lohnausweis & Co.
    /// </summary>
    public void SendSalaryDeclarationAction( bool is4Test, bool isErsatzMeldung, BrirelioXmlInputParams inputParams, ELMTransmissionType transmissionType, Action jobFinishedAction = null) {
      // The call blocks until the dialog closes. The form starts the transmission from its Shown
      // handler, so the action only needs to be configured here. A null jobFinishedAction is
      // passed on unchanged.
      new ElmTransmissionForm()
        .ElmTransmitterAction(new ElmTransmitterAction()
          .Is4Test(is4Test)
          .ELMTransmissionType(transmissionType)
          .ErsatzMeldung(isErsatzMeldung)
          .BrirelioXmlInputParams(inputParams)
          .AfterJobFinishedAction(jobFinishedAction))
        .ShowDialog();
    }

    public IUIAction SaveSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung, BrirelioXmlInputParams inputParams) {

      // The lambda captures the parameters, and nothing runs until the UIAction is invoked. Each
      // invocation builds a new ElmTransmitterAction, so no state carries over between runs.
      return new UIAction(FormUtils.MainForm, Properties.Resources.SaveSalaryDeclaration,
        args => {
          new ElmTransmitterAction()
            .Is4Test(is4Test)
            .ErsatzMeldung(isErsatzMeldung)
            .BrirelioXmlInputParams(inputParams)
            .CreateAndSaveSalaryDeclaration(args);
        }).WaitForm(typeof(WaitFormWithProgBar));
    }

    public IUIAction ViewSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung, BrirelioXmlInputParams inputParams) {

      return new UIAction(FormUtils.MainForm, Properties.Resources.ViewSalaryDeclaration,
              args => {
          new ElmTransmitterAction()
            .Is4Test(is4Test)
            .ErsatzMeldung(isErsatzMeldung)
            .BrirelioXmlInputParams(inputParams)
            .CreateAndViewSalaryDeclaration(args);
        }).WaitForm(typeof(WaitFormWithProgBar));
    }

    public IUIAction ValidateSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung, BrirelioXmlInputParams inputParams) {

      return new UIAction(FormUtils.MainForm, Properties.Resources.ValidateSalaryDeclaration,
        args => {
          new ElmTransmitterAction()
            .Is4Test(is4Test)
            .ErsatzMeldung(isErsatzMeldung)
            .BrirelioXmlInputParams(inputParams)
            .ValidateSalaryDeclaration(args);
        }).WaitForm(typeof(WaitFormWithProgBar));
    }
  }
}
