/*
 * Implements ISalary; AccountingDate is read through the settable SalaryCycle, and ToString labels
 * the fields with German names.
 */
using System;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class Salary : ISalary
    {
        /// <summary>
        /// Derived, not stored: it follows SalaryCycle, so SalaryCycle must be set before this is
        /// read, otherwise a NullReferenceException follows.
        /// </summary>
        public DateTime AccountingDate => SalaryCycle.AccountingDate;

        public int EmployeeId { get; }

        public int EmploymentId { get; }

        public DateTime? EmploymentEntryDate { get; }

        public DateTime? EmploymentLeaveDate { get; }

        public AccountingPeriod AccountingPeriod { get; set; }

        public ISalaryCycle SalaryCycle { get; set; }

        public double Amount { get; }

        public override string ToString()
        {
            return $"Salary[MitarbeiterKey:{EmployeeId}, StelleKey:{EmploymentId}, Lohnlauf:{SalaryCycle},Betrag:{Amount}]";
        }
    }
}
