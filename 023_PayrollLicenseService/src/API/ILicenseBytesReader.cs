/*
 * Turns raw license bytes into a LicenseModel or a LicenseReadError.
 */
namespace Payroll.LicenseService.API
{
    public interface ILicenseBytesReader
    {
        Commons.OperationResult.Maybe<LicenseModel, LicenseReadError> ReadLicense(byte[] bytes);
    }
}
