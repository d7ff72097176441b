/*
 * Holds one cross-border withholding-tax salary line as an ISalary. It combines a salary cycle, an
 * annual calculation result, a wage type, the tax-code history and the employment with the
 * cross-border details reported for that line. Most ISalary members are computed from these
 * references rather than stored. Callers must therefore set SalaryCycle and Stelle before reading
 * dates, and SalaryGroup fills AccountingPeriod in afterwards.
 */
using System;
using Commons;
using Commons.Exceptions;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class TaxCrossBorderSalary : ISalary
    {
        public AccountingPeriod AccountingPeriod { get; set; }
        public ISalaryCycle SalaryCycle { get; set; }
        public JahresBerechnung JahresBerechnung { get; set; }
        public Lohnart Lohnart { get; set; }
        public IEmployeeTaxAtSourceHistory QstCodeHistory { get; set; }
        public IEmployment Stelle { get; set; }
        public int EmployeeId { get; set; }

        /// <summary>
        /// Reads through SalaryCycle without a null check, so it throws a NullReferenceException
        /// until SalaryCycle is set.
        /// </summary>
        public DateTime AccountingDate => SalaryCycle.AccountingDate;

        /// <summary>
        /// Yields -1 when no employment is attached. The entry and leave dates below dereference
        /// Stelle directly and throw in that case instead.
        /// </summary>
        public int EmploymentId => Stelle?.Id ?? -1;
        public DateTime? EmploymentEntryDate => Stelle.EntryDate;
        public DateTime? EmploymentLeaveDate => Stelle.LeaveDate;

        /// <summary>
        /// A missing calculation counts as 0, so the line adds nothing to SalaryGroup.Betrag rather
        /// than failing the sum.
        /// </summary>
        public double Amount => JahresBerechnung?.Betrag ?? 0;

        public int? TaxAtSourceBranchId { get; set; }
        public DateTime? CrossborderValidAsOf { get; set; }
        public string TaxID { get; set; }
        public string PlaceOfBirth { get; set; }
        public double? TeleWorkPercentage { get; set; }
        public int? BusinessTravelDaysFr { get; set; }
        public int? BusinessTravelDaysOthers { get; set; }
        public int? NonReturnDaysCH { get; set; }
        public ILocality Domicile { get; set; }
        public Certificate? Certificate { get; set; }
        public DateTime? CertificateFrom { get; set; }
        public DateTime? CertificateTill { get; set; }
        public int? InsuranceId { get; set; }
        public LohncodePerson? VersTyp { get; set; }

        public override string ToString()
        {
            // Builds a diagnostic string. It needs SalaryCycle for both the cycle id and the date;
            // every other reference is null-conditional and renders empty when missing.
            return "TaxCrossBorderSalary[" +
                   $"Lohnlauf:{SalaryCycle.Id}," +
                   $"Abrechnungsdatum:{AccountingDate:yyyy-MM-dd}," +
                   $"Id:{JahresBerechnung?.Id}," +
                   $"QstCodeHistory:{QstCodeHistory?.Id}," +
                   $"Kanton:{QstCodeHistory?.Canton}," +
                   $"AccountingPeriod:{AccountingPeriod}," +
                   $"Betrag:{JahresBerechnung?.Betrag:0.00}," +
                   $"Lohnart:{Lohnart?.Id}," +
                   $"Stelle:{Stelle}," +
                   $"TypJahresAuswertung:{Lohnart?.TypJahresAuswertung}]";
        }
    }
}
