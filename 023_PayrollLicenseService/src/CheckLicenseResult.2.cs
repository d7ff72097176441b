/*
 * Immutable outcome of a license check, holding a status, an optional expiry date and an error
 * text. The private constructor forces creation through the two factories, and the success result
 * has an empty Error and no ValidUntil.
 */
using System;
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService
{
    public class CheckLicenseResult
    {
        public LicenseStatus Status { get; private set; }

        public DateTime? ValidUntil { get; private set; }

        public string Error { get; private set; }

        private CheckLicenseResult()
        {
        }

        /// <summary>
        /// ValidUntil defaults to null; LicenseManagerV2 passes the expiry date only for EXPIRED
        /// and EXPIRES_SHORTLY.
        /// </summary>
        public static CheckLicenseResult CreateErrorResult(LicenseStatus status, string error,
            DateTime? validUntil = null)
        {
            return new CheckLicenseResult
            {
                Status = status,
                ValidUntil = validUntil,
                Error = error,
            };
        }

        public static CheckLicenseResult CreateSuccessResult()
        {
            return new CheckLicenseResult
            {
                ValidUntil = null,
                Status = LicenseStatus.OK,
                Error = string.Empty,
            };
        }
    }
}
