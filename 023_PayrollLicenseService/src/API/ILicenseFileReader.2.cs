/*
 * Reads the license from disk, either parsed into a model or as its stored encrypted text.
 */
using Commons.OperationResult;
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService.API
{
    public interface ILicenseFileReader
    {
        Maybe<LicenseModel, LicenseReadError> ReadLicense();

        Maybe<string, LicenseReadErrorType> ReadLicenseTextEncrypted();
    }
}
