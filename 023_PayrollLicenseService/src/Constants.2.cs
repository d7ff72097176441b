/*
 * File names searched for the license, and the expiry warning window in days.
 */
namespace Payroll.LicenseService
{
    internal class Constants
    {
        public const string LICENSE_NAME = "Payroll.lic";

        public const string OLD_LICENSE_NAME = "Lime.lic";
        public const int OFFSET_WARNING_EXPIRY = 60;
    }
}
