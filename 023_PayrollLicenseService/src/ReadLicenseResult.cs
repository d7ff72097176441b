/*
 * Pairs a license model with a status and error text; only LicenseModel can be set from outside.
 */
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService
{
    public class ReadLicenseResult
    {
        public LicenseModel LicenseModel { get; set; }

        public LicenseStatus Status { get; private set; }

        public string Error { get; private set; }
    }
}
