/*
 * Holds one row for the sal_vReportQstBestaetigung source. The row has the employee's personal and
 * address data, a calculation date with TasCode and TasCanton, a salary position key with its
 * Amount, the employment's location, key and dates, and title and salutation in four L1–L4
 * variants. The Table attribute uses a plain ASCII spelling, while the class name contains ä, so
 * the class name and the table binding are independent.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities;

[Table("sal_vReportQstBestaetigung")]
public class QstBestätigungEntity
{
    /// <summary>
    /// EmplId is a string here, unlike the int employee keys in the other report entities, so
    /// matching rows against them needs a conversion.
    /// </summary>
    public string EmplId { get; set; }

    public int SalaryCycleId { get; set; }

    public string EmplLastname { get; set; }

    public string EmplFirstname { get; set; }

    public string EmplSocialNr { get; set; }

    public DateTime EmplBirthDate { get; set; }

    public string EmplAddrStreet { get; set; }

    public string EmplAddrStreetAdditional { get; set; }

    public string EmplAddrPostalCode { get; set; }

    public string EmplAddrLocation { get; set; }

    public string EmplAddrCountry { get; set; }

    public string EmplAddrCanton { get; set; }

    public DateTime CalculationDate { get; set; }

    public string TasCode { get; set; }

    public string TasCanton { get; set; }

    public int KeySalaryPosition { get; set; }

    public double Amount { get; set; }

    /// <summary>
    /// YearlyType is a plain int, and this class defines none of its values.
    /// </summary>
    public int YearlyType { get; set; }

    public string SslBranch { get; set; }

    public string EmploymentPlz { get; set; }

    public string EmploymentCanton { get; set; }

    public string EmploymentStreet { get; set; }

    public string EmploymentLocation { get; set; }

    public int EmploymentKey { get; set; }

    /// <summary>
    /// Only the employment dates are nullable; the birth date and calculation date are not.
    /// </summary>
    public DateTime? EmploymentEntry { get; set; }

    public DateTime? EmploymentLeave { get; set; }

    public string ChildAllowancePoliceNr { get; set; }

    public string EmplTitleL1 { get; set; }

    public string EmplTitleL2 { get; set; }

    public string EmplTitleL3 { get; set; }

    public string EmplTitleL4 { get; set; }

    public string EmplSalutationL1 { get; set; }

    public string EmplSalutationL2 { get; set; }

    public string EmplSalutationL3 { get; set; }

    public string EmplSalutationL4 { get; set; }
}
