/*
 * Turns license bytes into a LicenseModel inside a Maybe instead of throwing. Null or empty input
 * counts as NOT_FOUND, which LicenseManagerV2 reports as a missing file. Any exception from
 * decoding, Base64, decryption or XML parsing is logged and returned as ERROR with the exception
 * message.
 */
using System;
using Commons.OperationResult;
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService.Readers
{
    internal class LicenseBytesReader : ILicenseBytesReader
    {
        private readonly LicenseConverter _licenseConverter;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public LicenseBytesReader(LicenseConverter licenseConverter)
        {
            _licenseConverter = licenseConverter;
        }

        public Maybe<LicenseModel, LicenseReadError> ReadLicense(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return Maybe<LicenseModel, LicenseReadError>.CreateFailure(
                    new LicenseReadError(LicenseReadErrorType.NOT_FOUND));
            }

            try
            {
                // The bytes must be the ASCII Base64 text written by
                // LicenseConverter.WriteLicenseBytes, not raw ciphertext.
                var licenseModel = _licenseConverter.ReadLicenseBytes(bytes);
                return Maybe<LicenseModel, LicenseReadError>.CreateSuccess(licenseModel);
            }
            catch (Exception e)
            {
                Logger.Fatal(e, "Error reading license, exiting " + e.Message);
                return Maybe<LicenseModel, LicenseReadError>.CreateFailure(
                    new LicenseReadError(LicenseReadErrorType.ERROR, e.Message));
            }
        }
    }
}
