/*
 * Holds a reduced salary statement row for a run recap: unit, rate, amount, the salary code with
 * four caption variants, the run and employee keys, and the invisible flag. It carries no company
 * key and no client fields, so any filtering by company has to happen in the query.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities;

[Table("sal_vReportLohnlaufJournalRekap")]
public class LohnlaufJournalRekapEntity
{
    public double SalaryStatementUnit { get; set; }

    public double SalaryStatementRate { get; set; }

    public double SalaryStatementAmount { get; set; }

    public int SalCodeKey { get; set; }

    public string SalCodeCaptionL1 { get; set; }

    public string SalCodeCaptionL2 { get; set; }

    public string SalCodeCaptionL3 { get; set; }

    public string SalCodeCaptionL4 { get; set; }

    public int ParRunKey { get; set; }

    public int EmplKey { get; set; }

    public int SalCodeInvisible { get; set; }
}
