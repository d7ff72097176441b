/*
 * Holds one flattened salary line with stored values: amounts, periods, wage-type keys and texts,
 * occupational pension details and certificate flags. Unlike the other ISalary types, it copies
 * these values in and does not derive them. SumEntry reads its Amount and LoaBezeichnung texts to
 * build labelled totals. The copy constructor lets a line be duplicated, for example so that a
 * value such as Amount can change on the copy while the source stays unchanged.
 */
using System;
using Commons;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class SalaryExtended : ISalary
    {
        public AccountingPeriod AccountingPeriod { get; set; }
        public ISalaryCycle SalaryCycle { get; set; }
        /// <summary>
        /// The only computed member. It throws a NullReferenceException while SalaryCycle is null,
        /// and the copy constructor carries the reference over.
        /// </summary>
        public DateTime AccountingDate => SalaryCycle.AccountingDate;

        public int KeyJahr { get; set; }
        public int EmployeeId { get; set; }
        public int EmploymentId { get; set; }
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
        /// <summary>The insurance type (Commons.LohncodePerson) of the coordination row (sal_jahrberkoord.VersTyp).</summary>
        public int? VersTyp { get; set; }
        public bool? Überschuss { get; set; }
        public int KeyLohnart { get; set; }
        public TypJahresAuswertung? TypJahresAuswertung { get; set; }

        public bool IsBvgPflichtig { get; set; }
        public bool IsBvgRückwirkend { get; set; }
        public double? BvgFaktor { get; set; }
        public string StatistikKuerzel { get; set; }
        public double? Einheit { get; set; }

        /// <summary>
        /// Wage-type texts in four slots. SumEntry reads slot 0 for German and as the fallback when
        /// a slot is empty, 1 for French, 2 for Italian and 3 for English.
        /// </summary>
        public string LoaBezeichnung0 { get; set; }
        public string LoaBezeichnung1 { get; set; }
        public string LoaBezeichnung2 { get; set; }
        public string LoaBezeichnung3 { get; set; }
        public int KantonKey { get; set; }
        public SexType MitarbeiterGender { get; set; }
        public LohnausweisAttributes LohnausweisAttributes { get; set; }
        public int QstKorr { get; set; }

        public SalaryExtended()
        {
        }

        /// <summary>
        /// Copies values field by field. AccountingPeriod and SalaryCycle are copied as references,
        /// so the copy and the source share those objects. LohnausweisAttributes gets a new
        /// instance through its copy constructor, which throws if source.LohnausweisAttributes is
        /// null.
        /// </summary>
        public SalaryExtended(SalaryExtended source)
        {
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
            VersTyp = source.VersTyp;
            Überschuss = source.Überschuss;
            QstKorr = source.QstKorr;
            VorerfassungKey = source.VorerfassungKey;
            Ansatz = source.Ansatz;
            SalaryCycle = source.SalaryCycle;
        }

        public override string ToString()
        {
            // Prints From and To as dates, and Amount with two decimals.
            return $"SalaryExtended[Id:{KeyJahr}, From:{From:yyyy-MM-dd},To{To:yyyy-MM-dd},Betrag:{Amount:0.00},Lohnart:{KeyLohnart},Lohncode:{Lohncode},VersicherungKey:{VersicherungKey},TypJahresAuswertung:{TypJahresAuswertung}]";
        }
    }
}
