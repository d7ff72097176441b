/*
 * Lists contract types, written by member name. An unassigned value equals indefiniteSalaryMth,
 * and StatisticSalary omits the field only when its nullable holder is null.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum EmploymentContract
    {
        indefiniteSalaryMth,
        indefiniteSalaryMthAWT,
        indefiniteSalaryHrs,
        indefiniteSalaryNoTimeConstraint,
        fixedSalaryMth,
        fixedSalaryHrs,
        fixedSalaryNoTimeConstraint,
        apprentice,
        internshipContract
    }
}
