/*
 * Records one tax-at-source correction for an employee, where each corrected value is held as a
 * BaseValueChange of its own type, along with cycles, canton and status flags.
 */
using Commons;

namespace Payroll.Model.API
{
    public interface ITaxAtSourceCorrection
    {
        int EmployeeId { get; set; }

        int Id { get; set; }

        BaseValueChange<string> TaxAtSourceCode { get; set; }

        BaseValueChange<int> ChildrenCount { get; set; }

        BaseValueChange<decimal> Percentage { get; set; }

        BaseValueChange<decimal> Income { get; set; }

        BaseValueChange<decimal> Deduction { get; set; }

        /// <summary>
        /// Two cycles are kept, so a correction can refer to a cycle other than its own.
        /// </summary>
        ISalaryCycle ConcernsSalaryCycle { get; set; }

        ISalaryCycle SalaryCycle { get; set; }
        Canton? Canton { get; set; }

        bool VonKSTV { get; set; }

        bool Settled { get; set; }

        QSTKorrekturTyp? Type { get; set; }

        QSTTyp QstSalaryType { get; set; }
    }
}
