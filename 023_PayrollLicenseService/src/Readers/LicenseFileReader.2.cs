/*
 * Reads the license file next to the executable, preferring Payroll.lic and falling back to
 * Lime.lic. ReadLicense decrypts and parses the file text through LicenseConverter, while
 * ReadLicenseTextEncrypted returns that text unchanged. Both report a missing file as NOT_FOUND
 * and any exception as ERROR, so callers get a Maybe rather than an exception.
 */
using System;
using System.IO;
using Commons.API.Service;
using Commons.OperationResult;
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService.Readers
{
    public class LicenseFileReader : ILicenseFileReader
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly LicenseConverter _licenseDao;
        private readonly IAppInfoService _appInfoService;

        public LicenseFileReader(LicenseConverter licenseDao, IAppInfoService appInfoService)
        {
            _licenseDao = licenseDao;
            _appInfoService = appInfoService;
        }

        public Maybe<LicenseModel, LicenseReadError> ReadLicense()
        {
            Logger.Debug("Reading license");
            try
            {
                // Called inside the try so that I/O errors from reading the file land in the catch
                // as ERROR.
                var maybe = ReadLicenseFileContent();

                if (maybe.IsError)
                {
                    // The inner Maybe carries no reason; its failure only means neither file
                    // exists.
                    return Maybe<LicenseModel, LicenseReadError>.CreateFailure(
                        new LicenseReadError(LicenseReadErrorType.NOT_FOUND));
                }

                // Decryption or XML errors throw here and become ERROR with the exception message.
                LicenseModel license = _licenseDao.ReadLicense(maybe.Result);

                return Maybe<LicenseModel, LicenseReadError>.CreateSuccess(license);
            }
            catch (Exception e)
            {
                Logger.Fatal(e, $"Error reading license, exiting " + e.Message);
                return Maybe<LicenseModel, LicenseReadError>.CreateFailure(
                    new LicenseReadError(LicenseReadErrorType.ERROR, e.Message));
            }
        }

        /// <summary>
        /// Returns the Base64 file text as stored, without decrypting or validating it; errors
        /// carry only the type and no message.
        /// </summary>
        public Maybe<string, LicenseReadErrorType> ReadLicenseTextEncrypted()
        {
            try
            {
                var maybe = ReadLicenseFileContent();

                if (maybe.IsError)
                {
                    return Maybe<string, LicenseReadErrorType>.CreateFailure(LicenseReadErrorType.NOT_FOUND);
                }

                return Maybe<string, LicenseReadErrorType>.CreateSuccess(maybe.Result);
            }
            catch (Exception e)
            {
                Logger.Fatal(e, "Error reading license content, exiting " + e.Message);
                return Maybe<string, LicenseReadErrorType>.CreateFailure(LicenseReadErrorType.ERROR);
            }
        }

        private Maybe<string> ReadLicenseFileContent()
        {
            Logger.Debug("Reading license");

            // ExecutablePath is treated as a directory, and no location outside it is tried.
            var path = Path.Combine(_appInfoService.ExecutablePath, Constants.LICENSE_NAME);
            Logger.Debug("Trying get License from " + path);
            
            // Payroll.lic wins when both files exist; Lime.lic is read only when Payroll.lic is
            // absent.
            if (!File.Exists(path))
            {
                Logger.Debug("License in " + path + " not found");
                
                path = Path.Combine(_appInfoService.ExecutablePath, Constants.OLD_LICENSE_NAME);
                Logger.Debug("Trying get License from " + path);
            }

            // Checks again, since the path now names Lime.lic unless Payroll.lic was found.
            if (!File.Exists(path))
            {
                Logger.Fatal("No License found, exiting");
                return Maybe<string>.CreateFailure();
            }

            Logger.Debug("License found in " + path);

            // Reads the whole file as text, which is expected to be the Base64 string that
            // LicenseConverter produces.
            return Maybe<string>.CreateSuccess(File.ReadAllText(path));
        }
    }
}
