/*
 * Maps an employee's withholding-tax code history to sal_mitarbQstCodeHist and the tax branches to
 * sal_qstfiliale. A history row references its run, employee, tax place and branch as XPO objects,
 * while the canton and the tax key stay plain ints.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A row of an employee's withholding-tax code history (table sal_mitarbQstCodeHist), valid from the
    /// payroll run fk_lohnlauf on.
    /// </summary>
    [Persistent("sal_mitarbQstCodeHist")]
    public class sal_mitarbQstCodeHist : XPLiteObject
    {
        /// <summary>
        /// The parameterless XPLiteObject constructor uses the default session, so such an object
        /// cannot take references loaded in another session.
        /// </summary>
        public sal_mitarbQstCodeHist() : base() { }
        public sal_mitarbQstCodeHist(Session session) : base(session) { }

        /// <summary>
        /// Generated by the database on the first save.
        /// </summary>
        [Key(true)]
        public int Key_mitarbQst { get; set; }
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }
        [Persistent("FK_Mitarbeiter")]
        public sal_mitarbeiter FK_Mitarbeiter { get; set; }
        [Persistent("fk_qstort")]
        public sal_ortschaften fk_qstort { get; set; }
        public string QstCode { get; set; }
        public int Kinder { get; set; }
        public int Sonderfall { get; set; }
        public int? fk_kanton { get; set; }
        public int? CHTage { get; set; }
        public bool NachzahlungAlsKorr { get; set; }
        public bool Nebenerwerb { get; set; }
        /// <summary>
        /// An int column, while the branch below is a loaded reference; changing one does not
        /// update the other.
        /// </summary>
        public int FK_qst { get; set; }
        [Persistent("FK_Filiale")]
        public sal_qstfiliale FK_Filiale { get; set; }
        public string PlaceOfBirth { get; set; }
        public string TaxID { get; set; }
        /// <summary>
        /// Nullable, so no cross-border validity date is stored until one is set.
        /// </summary>
        public DateTime? CrossborderValidAsOf { get; set; }
    }

    /// <summary>
    /// Eine Filiale (Arbeitsort mit eigener Abrechnung) einer Quellensteuer-Versicherung (Tabelle sal_qstfiliale):
    /// SSL-Nummer, Buchungskreis, Firma und Adresse.
    /// </summary>
    [Persistent("sal_qstfiliale")]
    public class sal_qstfiliale : XPLiteObject
    {
        public sal_qstfiliale() : base() { }
        public sal_qstfiliale(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        /// <summary>
        /// A plain int, so no insurance object is loaded with the branch.
        /// </summary>
        public int FkInsuranceId { get; set; }
        public string SslNr { get; set; }
        public string CompanyCode { get; set; }
        public string Company { get; set; }
        public string Street { get; set; }
        public string AdditionalText { get; set; }
        public string Zip { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// CreatedOn is required, while the update fields stay null until a change is recorded.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }
}
