/*
 * Describes why a license read failed. Both fields are fixed at construction, and the one-argument
 * form leaves ErrorMessage empty, as used for NOT_FOUND.
 */
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService
{
    public class LicenseReadError
    {

        public LicenseReadErrorType ErrorType { get; private set; }

        public string ErrorMessage { get; private set; }


        public LicenseReadError(LicenseReadErrorType errorType)
        {
            ErrorType = errorType;
            ErrorMessage = string.Empty;
        }

        public LicenseReadError(LicenseReadErrorType errorType, string errorMessage)
        {
            ErrorType = errorType;
            ErrorMessage = errorMessage;
        }
    }
}
