using Commons.OperationResult;

namespace Payroll.LicenseService.API
{
    public interface ILicenseBytesReader
    {
        /// <param name="bytes">Die Bytes der App.License Datei</param>
        Maybe<LicenseModel, LicenseReadError> ReadLicense(byte[] bytes);
    }
}
