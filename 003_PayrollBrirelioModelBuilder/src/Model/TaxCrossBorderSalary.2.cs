/*
 * Wraps one salary record as an ISalary and adds cross-border tax data. The amount, employment id
 * and employment dates are read on each access from the attached JahresBerechnung, Stelle and
 * SalaryCycle objects. The certificate, domicile, tax id and insurance values are plain properties
 * set by the caller. The type has the same read-through members as QstSalaryExtended, but without
 * the correction and mutation objects.
 */
using System;
using Commons;
using Payroll.Model;
using Payroll.Model.API;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class TaxCrossBorderSalary : ISalary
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

        public IEmployment Stelle { get; set; }

        public int EmployeeId { get; set; }

        /// <summary>
        /// Requires SalaryCycle to be set; there is no null check.
        /// </summary>
        public DateTime AccountingDate => SalaryCycle.AccountingDate;

        /// <summary>
        /// Returns -1 when no Stelle is attached.
        /// </summary>
        public int EmploymentId => Stelle?.Id ?? -1;

        /// <summary>
        /// This date and the leave date below have no null guard, so reading either without a
        /// Stelle throws NullReferenceException.
        /// </summary>
        public DateTime? EmploymentEntryDate => Stelle.EntryDate;

        public DateTime? EmploymentLeaveDate => Stelle.LeaveDate;

        /// <summary>
        /// A missing JahresBerechnung yields 0 rather than an exception.
        /// </summary>
        public double Amount => JahresBerechnung?.Betrag ?? 0;

        public int? TaxAtSourceBranchId { get; set; }

        public DateTime? CrossborderValidAsOf { get; set; }

        public string TaxID { get; set; }

        public string PlaceOfBirth { get; set; }

        public ILocality Domicile { get; set; }

        public Certificate? Certificate { get; set; }

        /// <summary>
        /// CertificateFrom and CertificateTill are independent nullable dates; nothing in this type
        /// checks their order or ties them to Certificate being set.
        /// </summary>
        public DateTime? CertificateFrom { get; set; }

        public DateTime? CertificateTill { get; set; }

        public int? InsuranceId { get; set; }

        public LohncodePerson? VersTyp { get; set; }

        public override string ToString()
        {
            // Reads SalaryCycle.Id directly, so formatting a record without a cycle throws; the
            // other null members print as empty.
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
