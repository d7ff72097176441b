/*
 * Why a license read failed: nothing to read, or any exception.
 */
namespace Payroll.LicenseService.Enums
{
    public enum LicenseReadErrorType
    {
        ERROR,
        NOT_FOUND,
    }
}
