/*
 * Interface for a company and its license: the raw license bytes kept beside serial number,
 * licensee, status, expiry and person count, plus the active employee count and the default and
 * demo flags.
 */
using System;
using Payroll.LicenseService.Enums;

namespace PayrollAdminBIZ.API.Model
{
	public interface ICompany : Commons.API.Model.IModel
	{
        String Name { get; set; }
        byte[] RawLicense { get; set; }
        String SerialNumber { get; set; }
        String LicensedTo { get; set; }
        LicenseStatus LicenseStatus { get; set; }
        /// <summary>
        /// Nullable, so a license can carry no end date.
        /// </summary>
        DateTime? LicenseValidUntil { get; set; }
        int LicensePersonNumber { get; set; }
        int CurrentActiveEmployees { get; set; }
        bool IsDefault { get; set; }
        bool IsDemo { get; set; }
    }
}
