/*
 * Checks a license given as bytes: LicenseBytesReader decodes it, then the expiry date decides the
 * status. Read failures return a null model with NOT_FOUND or ERROR. A decoded license is always
 * returned together with EXPIRED, EXPIRES_SHORTLY or OK. The error texts are built from localized
 * Resources format strings.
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
    public class LicenseManagerV2 : ILicenseManagerV2
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly ILicenseBytesReader _licenseBytesReader;
        private readonly IAppInfoService _appInfoService;

        public LicenseManagerV2(ILicenseBytesReader licenseBytesReader, IAppInfoService appInfoService)
        {
            _licenseBytesReader = licenseBytesReader;
            _appInfoService = appInfoService;
        }

        public (LicenseModel license, CheckLicenseResult checkLicenseResult) ReadLicense(byte[] license)
        {
            var licenseModelMaybe = _licenseBytesReader.ReadLicense(license);

            if (licenseModelMaybe.IsError)
            {
                // The message names both file locations under the executable path, old name first,
                // even though the input here is bytes.
                if (licenseModelMaybe.Error.ErrorType == LicenseReadErrorType.NOT_FOUND)
                {
                    return (null,
                        CheckLicenseResult.CreateErrorResult(LicenseStatus.NOT_FOUND,
                            string.Format(Resources
                                .LizenzManager_ReadLicense_Keine_Lizenz_gefunden_in__0__oder__1_,
                                Path.Combine(_appInfoService.ExecutablePath, Constants.OLD_LICENSE_NAME),
                                Path.Combine(_appInfoService.ExecutablePath, Constants.LICENSE_NAME))));
                }

                // Any other read failure carries the exception message from the reader.
                return (null, CheckLicenseResult.CreateErrorResult(LicenseStatus.ERROR,
                    string.Format(Resources.LizenzManager_ReadLicense_Fehler_beim_Lizenz_einlesen__0_,
                        licenseModelMaybe.Error.ErrorMessage)));
            }

            var licenseModel = licenseModelMaybe.Result;

            // Local time, compared directly with GueltigBis as parsed from the XML.
            var now = DateTime.Now;

            // The test is strictly later, so a check at the exact GueltigBis instant is not
            // expired and falls through to the warning test. A missing GueltigBis element leaves
            // DateTime.MinValue, so such a license counts as expired.
            if (now > licenseModel.GueltigBis)
            {
                return (licenseModel, CheckLicenseResult.CreateErrorResult(LicenseStatus.EXPIRED,
                    string.Format(Resources.LizenzManager_ReadLicense_Die_Lizenz_ist_am__0_d__abgelaufen__Bitte_kontaktieren_Ihren_Händler,
                        licenseModel.GueltigBis), licenseModel.GueltigBis));
            }

            // The warning window is OFFSET_WARNING_EXPIRY days before expiry. An expiry 30 days
            // from now gives a threshold 30 days ago; now is later, so the result is
            // EXPIRES_SHORTLY. An expiry 90 days from now gives a threshold 30 days ahead, so the
            // result is OK.
            if (now > licenseModel.GueltigBis.AddDays(-Constants.OFFSET_WARNING_EXPIRY))
            {
                return (licenseModel, CheckLicenseResult.CreateErrorResult(LicenseStatus.EXPIRES_SHORTLY,
                    string.Format(Resources.LizenzManager_ReadLicense_Die_Lizenz_läuft_am__0_d__ab__Bitte_kontaktieren_baldmöglichst_Ihren_Händler,
                        licenseModel.GueltigBis), licenseModel.GueltigBis));
            }


            return (licenseModel, CheckLicenseResult.CreateSuccessResult());
        }

    }
}
