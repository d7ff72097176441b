/*
 * Wraps one source-tax salary record as an ISalary. The amount, employment id and employment dates
 * are not stored; each access reads them from the attached JahresBerechnung, Stelle and
 * SalaryCycle objects. The tax-at-source history, correction and mutation objects are only carried
 * along. Replacing one of the attached objects therefore changes what the derived properties
 * return.
 */
using System;
using Commons;
using Payroll.Model;
using Payroll.Model.API;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class QstSalaryExtended : ISalary
    {
        /// <summary>
        /// Gets or sets the accounting period associated with this salary.
        /// </summary>
        public AccountingPeriod AccountingPeriod { get; set; }
        
        /// <inheritdoc />
        public ISalaryCycle SalaryCycle { get; set; }

        public JahresBerechnung JahresBerechnung { get; set; }

        public Lohnart Lohnart { get; set; }

        public IEmployeeTaxAtSourceHistory QstCodeHistory { get; set; }

        public ITaxAtSourceCorrection QstCorrection { get; set; }

        public ITaxAtSourceMutation Mutation { get; set; }
        
        public IEmployment Stelle { get; set; }
        
        public int EmployeeId { get; set; }

        /// <summary>
        /// Read through SalaryCycle with no null check, so SalaryCycle must be set before this
        /// property or ToString is used.
        /// </summary>
        public DateTime AccountingDate => SalaryCycle.AccountingDate;

        /// <summary>
        /// Falls back to -1 when no Stelle is attached, so a record without an employment reports
        /// EmploymentId -1.
        /// </summary>
        public int EmploymentId => Stelle?.Id ?? -1;

        /// <summary>
        /// Unlike EmploymentId, this date and the leave date below have no null guard, so reading
        /// them without a Stelle throws NullReferenceException.
        /// </summary>
        public DateTime? EmploymentEntryDate => Stelle.EntryDate;

        public DateTime? EmploymentLeaveDate => Stelle.LeaveDate;

        /// <summary>
        /// A missing JahresBerechnung counts as 0, so SalaryGroup.Betrag sums over such records
        /// without failing.
        /// </summary>
        public double Amount => JahresBerechnung?.Betrag ?? 0;
        
        public override string ToString() {
            // Null members print as empty through ?., but SalaryCycle.Id is read directly.
            return "QstSalaryExtended[" +
                   $"Lohnlauf:{SalaryCycle.Id}," +
                   $"Abrechnungsdatum:{AccountingDate:yyyy-MM-dd}," +
                   $"Id:{JahresBerechnung?.Id}," +
                   $"QstCodeHistory:{QstCodeHistory?.Id}," +
                   $"QstCorr:{QstCorrection?.Id}," +
                   $"Kanton:{QstCodeHistory?.Canton}," +
                   $"AccountingPeriod:{AccountingPeriod}," +
                   $"Betrag:{JahresBerechnung?.Betrag:0.00}," +
                   $"Lohnart:{Lohnart?.Id}," +
                   $"Stelle:{Stelle}," +
                   $"TypJahresAuswertung:{Lohnart?.TypJahresAuswertung}]";
        }
    }
}
