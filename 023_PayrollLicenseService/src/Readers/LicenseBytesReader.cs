/*
 * Decrypts license bytes held in memory through LicenseConverter and wraps the outcome in a Maybe
 * instead of throwing.
 */
using Commons.OperationResult;
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService.Readers
{
    internal class LicenseBytesReader : ILicenseBytesReader
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly LicenseConverter _licenseConverter;

        public LicenseBytesReader(LicenseConverter licenseConverter)
        {
            _licenseConverter = licenseConverter;
        }

        public Maybe<LicenseModel, LicenseReadError> ReadLicense(byte[] bytes)
        {
            // Null or empty input counts as a missing license, not as a read error.
            if (bytes == null || bytes.Length == 0)
                return Maybe<LicenseModel, LicenseReadError>.CreateFailure(new LicenseReadError(LicenseReadErrorType.NOT_FOUND));

            try
            {
                // The model is returned without any expiry check; the caller classifies it.
                return Maybe<LicenseModel, LicenseReadError>.CreateSuccess(_licenseConverter.ReadLicenseBytes(bytes));
            }
            catch (System.Exception e)
            {
                // Any exception from decoding, decryption or XML parsing becomes an ERROR that
                // carries the exception message.
                Logger.Fatal(e, "Error reading license, exiting " + e.Message);
                return Maybe<LicenseModel, LicenseReadError>.CreateFailure(new LicenseReadError(LicenseReadErrorType.ERROR, e.Message));
            }
        }
    }
}
