/*
 * Locates the license file in the executable folder and returns either its decrypted model or its
 * raw text. Both public methods share ReadLicenseFileContent, which prefers Payroll.lic and falls
 * back to Lime.lic. Both turn a missing file into NOT_FOUND and any exception into ERROR. The
 * decrypting path passes the text to LicenseConverter, while the raw path returns the file text
 * unchanged.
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
            Logger.Error($"Reading license");

            try
            {
                var content = ReadLicenseFileContent();

                // The content result carries no reason, so a failure here always means neither
                // file existed.
                if (content.IsError)
                    return Maybe<LicenseModel, LicenseReadError>.CreateFailure(new LicenseReadError(LicenseReadErrorType.NOT_FOUND));

                // Decryption or parse exceptions thrown here are caught below and reported as
                // ERROR with their message.
                return Maybe<LicenseModel, LicenseReadError>.CreateSuccess(_licenseDao.ReadLicense(content.Result));
            }
            catch (Exception e)
            {
                Logger.Fatal(e, "Error reading license, exiting " + e.Message);
                return Maybe<LicenseModel, LicenseReadError>.CreateFailure(new LicenseReadError(LicenseReadErrorType.ERROR, e.Message));
            }
        }
        
        /// <summary>
        /// Returns the text without decrypting it and reports only the error type, dropping the
        /// exception message.
        /// </summary>
        public Maybe<string, LicenseReadErrorType> ReadLicenseTextEncrypted()
        {
            try
            {
                var content = ReadLicenseFileContent();

                if (content.IsError)
                    return Maybe<string, LicenseReadErrorType>.CreateFailure(LicenseReadErrorType.NOT_FOUND);

                return Maybe<string, LicenseReadErrorType>.CreateSuccess(content.Result);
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
            var file = Path.Combine(_appInfoService.ExecutablePath, Constants.LICENSE_NAME);
            Logger.Debug("Trying get License from " + file);
            // Payroll.lic wins when both files exist; Lime.lic is tried only when Payroll.lic is
            // absent.
            if (!File.Exists(file))
            {
                Logger.Debug("License in " + file + " not found");
                file = Path.Combine(_appInfoService.ExecutablePath, Constants.OLD_LICENSE_NAME);
                Logger.Debug("Trying get License from " + file);
            }
            // File.Exists also returns false when the path cannot be checked, for example without
            // permission, so such a file is reported as missing.
            if (!File.Exists(file))
            {
                Logger.Fatal("No License found, exiting");
                return Maybe<string>.CreateFailure();
            }

            Logger.Debug("License found in " + file);

            // A file deleted between the check and this read throws here; the public callers catch
            // that and report ERROR.
            return Maybe<string>.CreateSuccess(File.ReadAllText(file));
        }
    }
}
