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
        public sal_mitarbQstCodeHist(Session session) : base(session) { }

        [Key(true)]
        public int Key_mitarbQst { get; set; }
        public int fk_lohnlauf { get; set; }
        public int FK_Mitarbeiter { get; set; }
        public int? fk_qstort { get; set; }
        public string QstCode { get; set; }
        public int Kinder { get; set; }
        public int Sonderfall { get; set; }
        public int? fk_kanton { get; set; }
        public int? CHTage { get; set; }
        public bool NachzahlungAlsKorr { get; set; }
        public bool Nebenerwerb { get; set; }
        public int FK_qst { get; set; }
        public int? FK_Filiale { get; set; }
        public string PlaceOfBirth { get; set; }
        public string TaxID { get; set; }
        public DateTime? CrossborderValidAsOf { get; set; }
    }
}
