/*
 * Names three notification kinds for this assembly only; with no explicit values they are 0, 1 and
 * 2.
 */
using CommonsUI;
using DevExpress.StackTrace;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

using Payroll.Model;
using Payroll.Model.API;
using Payroll.LicenseService;
using Payroll.LinkedService;
using static DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl;

namespace SM2.Controllers
{
    enum NotificationsTags
    {
        UpdateCheckError,
        UpdateIsReadyToInstall,
        LicenseMismatch,
    }
}
