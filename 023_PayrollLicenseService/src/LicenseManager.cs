/*
 * Installs a license file into the executable folder and classifies the installed license as
 * valid, close to expiry, expired, unreadable or missing. ReadLicense gets the model from the file
 * reader, caches it in _licenseModel on success and compares its GueltigBis with the current time.
 * IsLicenseValid and the lazy LicenseModel getter both go through ReadLicense. InstallLicense
 * first checks that the source file decrypts and parses, then copies it over Payroll.lic and reads
 * it again.
 */
using System;
using System.IO;
using Commons.API.Service;
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;
using Payroll.LicenseService.Properties;

namespace Payroll.LicenseService
{
    public class LicenseManager : ILicenseManager
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly LicenseConverter _licenseConverter;
        private readonly IAppInfoService _appInfoService;

        private readonly ILicenseFileReader _licenseFileReader;

        /// <summary>
        /// Only ReadLicense and the setter assign this field; a failed read leaves the previous
        /// model in place.
        /// </summary>
        private LicenseModel _licenseModel;


        public LicenseManager(LicenseConverter licenseConverter, IAppInfoService appInfoService, ILicenseFileReader licenseFileReader)
        {
            _licenseConverter = licenseConverter;
            _appInfoService = appInfoService;
            _licenseFileReader = licenseFileReader;
        }

        public LicenseModel LicenseModel
        {
            get
            {
                // While no license can be read the field stays null, so every get retries the file
                // read and returns null.
                if (_licenseModel == null)
                {
                    ReadLicense();
                }
                return _licenseModel;
            }
            set => _licenseModel = value;
        }

        public bool InstallLicense(string sourceFile, out string error)
        {
            try
            {
                if (!CheckLicense(sourceFile, out var licenseError))
                {
                    error = licenseError;
                    return false;
                }

                // Overwrites any existing Payroll.lic. A leftover Lime.lic is ignored from then
                // on, because the reader prefers Payroll.lic.
                File.Copy(sourceFile, Path.Combine(_appInfoService.ExecutablePath, Constants.LICENSE_NAME), true);

                error = null;
                // The returned status is not checked, so an expired but well-formed file still
                // installs and returns true.
                ReadLicense();
                return true;
            }
            catch (Exception e)
            {
                Logger.Debug(e, "Error reading license");
                error = e.Message;
                return false;
            }
        }

        public bool IsLicenseValid(out string error)
        {
            var result = ReadLicense();
            error = result.Error;
            // A license in its warning window still counts as valid, and error then holds the
            // warning text; for OK, error is empty.
            return result.Status == LicenseStatus.OK || result.Status == LicenseStatus.EXPIRES_SHORTLY;
        }
        
        public CheckLicenseResult ReadLicense()
        {
            var readLicenseResult = _licenseFileReader.ReadLicense();
            if (readLicenseResult.IsError)
            {
                if (readLicenseResult.Error.ErrorType == LicenseReadErrorType.NOT_FOUND)
                {
                    return CheckLicenseResult.CreateErrorResult(
                        LicenseStatus.NOT_FOUND, string.Format(Resources.LizenzManager_ReadLicense_Keine_Lizenz_gefunden_in__0__oder__1_, Path.Combine(_appInfoService.ExecutablePath, Constants.OLD_LICENSE_NAME), Path.Combine(_appInfoService.ExecutablePath, Constants.LICENSE_NAME)));
                }

                return CheckLicenseResult.CreateErrorResult(LicenseStatus.ERROR,
                    string.Format(Resources.LizenzManager_ReadLicense_Fehler_beim_Lizenz_einlesen__0_, readLicenseResult.Error.ErrorMessage));
            }

            _licenseModel = readLicenseResult.Result;
            var today = System.DateTime.Now;
            // A missing GueltigBis element leaves DateTime.MinValue, which is caught here as
            // expired before AddDays(-60) could go out of range.
            if (today > _licenseModel.GueltigBis)
            {
                return CheckLicenseResult.CreateErrorResult(LicenseStatus.EXPIRED,
                   string.Format(Resources.LizenzManager_ReadLicense_Die_Lizenz_ist_am__0_d__abgelaufen__Bitte_kontaktieren_Ihren_Händler, _licenseModel.GueltigBis), _licenseModel.GueltigBis);
            }

            // Example: with GueltigBis 30 days ahead the result is EXPIRES_SHORTLY, and with 90
            // days ahead it is OK. Exactly 60 days ahead is not greater, so that is still OK.
            if (today > _licenseModel.GueltigBis.AddDays(-Constants.OFFSET_WARNING_EXPIRY))
            {
                return CheckLicenseResult.CreateErrorResult(LicenseStatus.EXPIRES_SHORTLY,
                   string.Format(Resources.LizenzManager_ReadLicense_Die_Lizenz_läuft_am__0_d__ab__Bitte_kontaktieren_baldmöglichst_Ihren_Händler, _licenseModel.GueltigBis), _licenseModel.GueltigBis);
            }

            return CheckLicenseResult.CreateSuccessResult();
        }

        private bool CheckLicense(string sourceFile, out string error)
        {
            try
            {
                var encryptedLicense = File.ReadAllText(sourceFile);

                // The model is discarded; this call only proves that the file decrypts and parses,
                // without checking expiry.
                _licenseConverter.ReadLicense(encryptedLicense);

                error = null;
                return true;
            }
            catch (Exception e)
            {
                Logger.Debug(e, "Error reading license");
                error = e.Message;
                return false;
            }
        }
    }
}
