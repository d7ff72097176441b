/*
 * View contract for salary certificate publishing: a year selector, report and service type
 * pickers, the link configuration, and two callbacks.
 */
using System;

using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using Payroll.LinkedService.API;
using Payroll.Model.API;

namespace SM2.Forms.Publish.SalaryCertificate
{
    interface ISalaryCertificatePublishControllerView
    {
        XtraUserControlJahrSelektion2   YearSelector          { get; }
        GridLookUpEdit                  ReportSelector        { get; }
        ComboBoxEdit                    ServiceTypeSelector   { get; }

        IReportLinkConfiguration        Configuration         { get; }

        /// <summary>
        /// Both callbacks are get-only, so callers can read and invoke them but not replace them;
        /// the progress one takes an employee and two ints.
        /// </summary>
        Action<IPublishingStatus>       RefreshAction         { get; }
        Action<IEmployee, int, int>     ProgressNotificationAction { get; }
    }
}
