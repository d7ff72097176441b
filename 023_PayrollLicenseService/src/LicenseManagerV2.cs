/*
 * Classifies a license given as bytes, without touching files or caching anything, and returns the
 * model beside its status. The model is null only for NOT_FOUND and ERROR.
 */
using System;
using Commons.API.Service;
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService
{
    public class LicenseManagerV2 : ILicenseManagerV2
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly ILicenseBytesReader _licenseBytesReader;

        public LicenseManagerV2(ILicenseBytesReader licenseBytesReader, IAppInfoService appInfoService)
        {
            _licenseBytesReader = licenseBytesReader;
        }

        public (LicenseModel, LicenseStatus) ReadLicense(byte[] license)
        {
            var result = _licenseBytesReader.ReadLicense(license);
            if (result.IsError)
            {
                if (result.Error.ErrorType == LicenseReadErrorType.NOT_FOUND) { return (null, LicenseStatus.NOT_FOUND); }
                else { return (null, LicenseStatus.ERROR); }

            }
            var licenseModel = result.Result;
            var today = DateTime.Now;
            // An expired license still comes back with its model, marked EXPIRED.
            if (today > licenseModel.GueltigBis) { return (licenseModel, LicenseStatus.EXPIRED); }

            // The 60-day window is written as a literal here, so changing
            // Constants.OFFSET_WARNING_EXPIRY does not affect this method.
            if (today > licenseModel.GueltigBis.AddDays(-60))
            { return (licenseModel, LicenseStatus.EXPIRES_SHORTLY); }

            return (licenseModel, LicenseStatus.OK);
        }
    }
}
