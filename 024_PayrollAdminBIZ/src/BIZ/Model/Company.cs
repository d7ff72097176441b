/*
 * Plain data model for a company that implements ICompany and IModel. It carries the shared Id and
 * audit fields, display and demo flags, and license data. Nothing here validates or derives any
 * value.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using Payroll.LicenseService.Enums;
using System;

namespace PayrollAdminBIZ.BIZ.Model;
#nullable enable
internal class Company : ICompany, IModel
{
    public string Name { get; set; }
    public int? Id { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public int? CreatedBy { get; set; }
    public int? UpdatedBy { get; set; }
    /// <summary>
    /// RawLicense holds the license bytes. Serial number, licensee, status, expiry and person
    /// number are separate settable properties that this class does not compute from those bytes.
    /// </summary>
    public byte[] RawLicense { get; set; }
    public string SerialNumber { get; set; }
    public string LicensedTo { get; set; }
    public LicenseStatus LicenseStatus { get; set; }
    public DateTime? LicenseValidUntil { get; set; }
    /// <summary>
    /// No check here relates LicensePersonNumber to CurrentActiveEmployees; callers compare them if
    /// needed.
    /// </summary>
    public int LicensePersonNumber { get; set; }
    public int CurrentActiveEmployees { get; set; }
    public bool IsDefault { get; set; }
    public bool IsDemo { get; set; }
}
