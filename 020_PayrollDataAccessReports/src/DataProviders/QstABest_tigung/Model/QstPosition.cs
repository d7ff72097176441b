/*
 * Holds one dated withholding-tax position of an employee as plain settable properties with no
 * logic.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.QstABestätigung.Model;

public class QstPosition {
    public DateTime Date { get; set; }
    public string TasCanton { get; set; }
    public string TasCode { get; set; }
    public string TasChfOrPerc { get; set; }
    /// <summary>
    /// The figures are nullable, so a missing salary, amount or compensation stays null rather than
    /// reading as zero.
    /// </summary>
    public double? TasSalary { get; set; }
    public double? TasReferenceSalary { get; set; }
    public double? TasReferenceSalaryAper { get; set; }
    public double? TasReferenceSalaryPer { get; set; }
    public double? TasReferenceSalaryAperCumulated { get; set; }
    public double? TasReferenceSalaryPerCumulated { get; set; }
    public double? TasAmount { get; set; }
    public double? TasCompensation { get; set; }
}
