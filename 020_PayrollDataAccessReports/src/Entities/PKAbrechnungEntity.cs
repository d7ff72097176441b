/*
 * Holds one amount per employee and salary code for a salary cycle date. Each row also has the
 * employee's number, names, birth date, insurance social number, entry and leave dates, CivilState
 * as an int and Gender as a string. Entry and leave dates are nullable, but the birth date and
 * cycle date are not.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities;

[Table("sal_vReportPKAbrechnung")]
public class PKAbrechnungEntity
{
    public double SalaryStatementAmount { get; set; }

    public DateTime SalaryCycleDate { get; set; }

    public int SalCodeKey { get; set; }

    public int EmplKey { get; set; }

    public string EmplNo { get; set; }

    public string EmplName { get; set; }

    public string EmplFirstName { get; set; }

    public DateTime EmplBirthdate { get; set; }

    public string InsuranceSocialNr { get; set; }

    public DateTime? EntryDate { get; set; }

    public DateTime? LeaveDate { get; set; }

    public int CivilState { get; set; }

    public string Gender { get; set; }

}
