/*
 * Holds one withholding-tax salary line as an ISalary. It has the same structure as
 * TaxCrossBorderSalary but carries a tax correction and a mutation instead of cross-border
 * details. Amount, dates and employment id are derived from the attached references, so
 * SalaryCycle and Stelle must be set before those members are read.
 */
using System;
using Commons;
using Commons.Exceptions;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class QstSalaryExtended : ISalary
    {
        public AccountingPeriod AccountingPeriod { get; set; }
        public ISalaryCycle SalaryCycle { get; set; }
        public JahresBerechnung JahresBerechnung { get; set; }
        public Lohnart Lohnart { get; set; }
        public IEmployeeTaxAtSourceHistory QstCodeHistory { get; set; }
        public ITaxAtSourceCorrection QstCorrection { get; set; }
        public ITaxAtSourceMutation Mutation { get; set; }
        public IEmployment Stelle { get; set; }
        public int EmployeeId { get; set; }

        /// <summary>
        /// Throws a NullReferenceException while SalaryCycle is null; ToString depends on it as
        /// well.
        /// </summary>
        public DateTime AccountingDate => SalaryCycle.AccountingDate;

        /// <summary>
        /// -1 marks a missing employment for the id only; both date properties throw when Stelle is
        /// null.
        /// </summary>
        public int EmploymentId => Stelle?.Id ?? -1;
        public DateTime? EmploymentEntryDate => Stelle.EntryDate;
        public DateTime? EmploymentLeaveDate => Stelle.LeaveDate;

        /// <summary>
        /// A null JahresBerechnung contributes 0 to group sums.
        /// </summary>
        public double Amount => JahresBerechnung?.Betrag ?? 0;

        public override string ToString()
        {
            // Also lists the correction id, which is empty when no QstCorrection is attached.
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
