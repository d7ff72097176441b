/*
 * A read-only mapping from a salary Code to a LohncodePerson control value. It has an optional
 * type and row, a description, and flags for surplus and base salary.
 */
using Commons;

namespace Payroll.Model.API
{
    public interface ISalaryCodeInsuranceMapping
    {
        string Code { get; }

        // HrAttributes.L_HR_CTRL
        LohncodePerson Ctrl { get; }

        // HRAttributes.L_CTRLTyp
        int? Typ { get; }

        // HRAttributes.L_CTRLDesc
        string Description { get; }

        // HRAttributes.L_CTRLRow
        int? Row { get; }

        // HRAttributes.L_CTRLSurplus
        bool IsSurplus { get; }

        // HRAttributes.L_CTRLGrundgehalt
        bool IsBaseSalary { get; }
    }
}
