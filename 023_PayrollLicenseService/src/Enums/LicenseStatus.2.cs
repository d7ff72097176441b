/*
 * Outcomes of a license check, from OK through the expiry states to a missing or unreadable
 * license. Each value carries a resource key in Resources through LocalizedDescription, so the
 * status can be shown as localized text.
 */
using Commons;
using Payroll.LicenseService.Properties;

namespace Payroll.LicenseService.Enums
{
    /// <summary>
    /// Der Status der Lizenzprüfung
    /// </summary>
    public enum LicenseStatus
    {
        [LocalizedDescription("LicenseStatus_OK", typeof(Resources))]
        OK,
        [LocalizedDescription("LicenseStatus_EXPIRED", typeof(Resources))]
        EXPIRED,
        [LocalizedDescription("LicenseStatus_ERROR", typeof(Resources))]
        ERROR,
        [LocalizedDescription("LicenseStatus_EXPIRES_SHORTLY", typeof(Resources))]
        EXPIRES_SHORTLY,
        [LocalizedDescription("LicenseStatus_NOT_FOUND", typeof(Resources))]
        NOT_FOUND,
    }
}
