/*
 * Reads a license from bytes and returns its model with a status.
 */
using System;
using Payroll.LicenseService.Enums;

namespace Payroll.LicenseService.API
{
    public interface ILicenseManagerV2
    {
        ValueTuple<LicenseModel, LicenseStatus> ReadLicense(byte[] license);
    }
}
