/*
 * View contract for salary sheet publishing: a salary cycle selector, report and service type
 * pickers, a check box for the OnlyWithPayment choice, the link configuration, and two callbacks.
 */
using System;

using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using Payroll.LinkedService.API;
using Payroll.Model.API;

namespace SM2.Forms.Publish.SalarySheet
{
    interface ISalarySheetPublishControllerView
    {
        XtraUserControlLL               SalaryCycleSelector   { get; }
        GridLookUpEdit                  ReportSelector        { get; }
        ComboBoxEdit                    ServiceTypeSelector   { get; }
        CheckEdit                       OnlyWithPaymentCheckEdit { get; }

        IReportLinkConfiguration        Configuration         { get; }

        /// <summary>
        /// Both callbacks are get-only, so callers can invoke them but not swap them; the progress
        /// callback receives an employee and two ints.
        /// </summary>
        Action<IPublishingStatus>       RefreshAction         { get; }
        Action<IEmployee, int, int>     ProgressNotificationAction { get; }
    }
}
