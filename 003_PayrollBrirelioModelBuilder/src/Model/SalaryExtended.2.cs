/*
 * Holds a flattened salary record as an ISalary whose values are all plain settable properties
 * filled by the caller. AccountingDate is the only derived value and is read from SalaryCycle. The
 * copy constructor duplicates a record so the copy can be changed on its own. It assigns most
 * values one to one, but it builds a new LohnausweisAttributes so that changing flags on the copy
 * does not reach the source.
 */
using System;
using Commons;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Model {
    public class SalaryExtended : ISalary {
        public SalaryExtended() {
        }

        public SalaryExtended(SalaryExtended source) {
            // AccountingPeriod is a shared reference, so assigning a new period to one record is
            // needed to tell copies apart; mutating the shared object affects both.
            AccountingPeriod = source.AccountingPeriod;
            Amount = source.Amount;
            Einheit = source.Einheit;
            Fixiert = source.Fixiert;
            From = source.From;
            KantonKey = source.KantonKey;
            KeyJahr = source.KeyJahr;
            KeyJahrBerKoord = source.KeyJahrBerKoord;
            KeyLohnart = source.KeyLohnart;
            LoaBezeichnung0 = source.LoaBezeichnung0;
            LoaBezeichnung1 = source.LoaBezeichnung1;
            LoaBezeichnung2 = source.LoaBezeichnung2;
            LoaBezeichnung3 = source.LoaBezeichnung3;
            // A fresh LohnausweisAttributes is built here, so source and copy do not share one
            // flag object; a source whose LohnausweisAttributes is null throws
            // NullReferenceException inside that copy constructor.
            LohnausweisAttributes = new LohnausweisAttributes(source.LohnausweisAttributes);
            Lohncode = source.Lohncode;
            MitarbeiterGender = source.MitarbeiterGender;
            EmployeeId = source.EmployeeId;
            StatistikKuerzel = source.StatistikKuerzel;
            EmploymentId = source.EmploymentId;
            EmploymentLeaveDate = source.EmploymentLeaveDate;
            EmploymentEntryDate = source.EmploymentEntryDate;
            To = source.To;
            TypJahresAuswertung = source.TypJahresAuswertung;
            VersicherungKey = source.VersicherungKey;
            Überschuss = source.Überschuss;
            QstKorr = source.QstKorr; 
            VorerfassungKey = source.VorerfassungKey;
            Ansatz = source.Ansatz;
            // The same cycle object is shared, so source and copy report the same AccountingDate.
            SalaryCycle = source.SalaryCycle;
        }

        /// <summary>
        /// Gets or sets the accounting period associated with this salary.
        /// </summary>
        public AccountingPeriod AccountingPeriod { get; set; }
        
        /// <inheritdoc />
        public ISalaryCycle SalaryCycle { get; set; }

        /// <summary>
        /// Needs SalaryCycle to be set; there is no null check.
        /// </summary>
        public DateTime AccountingDate => SalaryCycle.AccountingDate;

        public int KeyJahr { get; set; }

        public int EmployeeId { get; set; }

        public int EmploymentId { get; set; }

        /// <summary>
        /// Stored here, while the read-through ISalary types compute it. SalaryGroup sums it as
        /// double, and SumEntry casts the sum to decimal, e.g. 100.5 plus -20.25 gives a Value of
        /// 80.25.
        /// </summary>
        public double Amount { get; set; }

        public bool Fixiert { get; set; }

        public DateTime? EmploymentEntryDate { get; set; }

        public DateTime? EmploymentLeaveDate { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public int VorerfassungKey { get; set; }

        public double Ansatz { get; set; }

        public int? KeyJahrBerKoord { get; set; }

        public string Lohncode { get; set; }

        public int? VersicherungKey { get; set; }

        public bool? Überschuss { get; set; }

        public int KeyLohnart { get; set; }

        public TypJahresAuswertung? TypJahresAuswertung { get; set; }

        /// <summary>
        /// Indicates whether the employment is subject to BVG (Berufsvorsorge) contributions.
        /// </summary>
        public bool IsBvgPflichtig { get; set; }

        /// <summary>
        /// Indicates whether the BVG contribution is retroactive.
        /// </summary>
        public bool IsBvgRückwirkend { get; set; }

        /// <summary>
        /// The BVG contribution factor applicable to this employment.
        /// </summary>
        public double? BvgFaktor { get; set; }

        public string StatistikKuerzel { get; set; }

        public double? Einheit { get; set; }

        /// <summary>
        /// The label variants are chosen by SumEntry from the language: fr, it and rumantsch use 1,
        /// 2 and 3, falling back to 0 when that one is null or empty, and de always uses 0. For
        /// example, fr with an empty LoaBezeichnung1 yields LoaBezeichnung0.
        /// </summary>
        public string LoaBezeichnung0 { get; set; }

        public string LoaBezeichnung1 { get; set; }

        public string LoaBezeichnung2 { get; set; }

        public string LoaBezeichnung3 { get; set; }

        public int KantonKey { get; set; }

        public SexType MitarbeiterGender { get; set; }

        public LohnausweisAttributes LohnausweisAttributes { get; set; }

        public int QstKorr { get; set; }
        
        public override string ToString() {
            // Prints KeyJahr as the Id; null dates and a null TypJahresAuswertung print as empty,
            // and Amount prints with two decimals.
            return $"SalaryExtended[Id:{KeyJahr}, " +
                   $"From:{From:yyyy-MM-dd},To{To:yyyy-MM-dd}," +
                   $"Betrag:{Amount:0.00},Lohnart:{KeyLohnart},Lohncode:{Lohncode}," +
                   $"VersicherungKey:{VersicherungKey},TypJahresAuswertung:{TypJahresAuswertung}]";
        }
    }
}
