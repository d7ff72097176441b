/*
 * View contract for the payslip wizard. It exposes progress bars for mailing, saving and printing,
 * and the selected payroll run, report and year. It also gives the save directory, the printer,
 * and an optional recipient override with its flag. The mail and export grids come with check-mark
 * selection wrappers over employees, next to the dispatch and print grid views.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.EmailService.Models;
using SM2.BIZ;
using SM2.BIZ.Model;
using CommonsUI;

namespace SM2.Wizards
{
   internal interface IWizardMailView
   {
      ProgressBarControl MailSendProgressBarControl { get; }
      ProgressBarControl SaveProgressBarControl { get; }
      ProgressBarControl PrintProgressBarControl { get; }

      LohnLaufStruct CurrentLohnlauf { get; }
      string ReportName { get; }
      int CurrentYear { get; }

      List<SendMailStatus> SendStatusColumnValues { get; }

      string SaveDirectory { get; }

      bool IsMailToOverridden { get; }
      string MailToOverride { get; }

      string Printer { get; }

      GridColumn StateImageColumn { get; }

      GridCheckMarksSelection<sal_mitarbeiter> GridViewMailWrapper { get; }
      GridView GridViewVersand { get; }

      GridCheckMarksSelection<sal_mitarbeiter> GridViewExportWrapper { get; }

      GridView GridViewPrint { get; }
   }
}
