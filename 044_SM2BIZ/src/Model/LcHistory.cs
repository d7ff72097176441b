using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// A period of an employee's wage-code history (a row of sal_lohncodeHist): valid from Von, with a remark.
    /// Id 0 is a new period.
    /// </summary>
    public class LcHistory
    {
        public LcHistory()
        {
        }

        public LcHistory(sal_lohncodeHist source)
        {
            Id = source.key_lohncodeHist;
            FkMitarbeiter = source.fk_mitarbeiter?.key_mitarbeiter ?? 0;
            Von = source.Von;
            Bis = source.Bis;
            Bemerkung = source.Bemerkung;
        }

        public int Id { get; set; }
        public int FkMitarbeiter { get; set; }
        public DateTime Von { get; set; }
        public DateTime? Bis { get; set; }
        public string Bemerkung { get; set; }

        public override string ToString() => Von.ToString("dd.MM.yyyy");
    }
}
