using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// One row of an employee's withholding-tax code history (table sal_mitarbQstCodeHist), as the
    /// personnel pages and the QST history dialog edit it.
    /// </summary>
    public class MitQstCodeHistoryModel
    {
        public int Id { get; set; }
        public int Fklohnlauf { get; set; }
        public int FkMitarbeiter { get; set; }
        public int? FkQstort { get; set; }
        public string QstCode { get; set; }
        public int Kinder { get; set; }
        public int Sonderfall { get; set; }
        public int? Canton { get; set; }
        public int? CHTage { get; set; }
        public bool NachzahlungAlsKorr { get; set; }
        public bool Nebenerwerb { get; set; }
        public int FK_qst { get; set; }
        public int? FkFiliale { get; set; }
        public string PlaceOfBirth { get; set; }
        public string TaxID { get; set; }
        public DateTime? CrossborderValidAsOf { get; set; }
    }
}
