using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// A time line of an insurance (a row of sal_versicherungenHist): valid from Von, with a remark.
    /// Only the latest time line of an insurance may be changed. A new time line has Id 0.
    /// </summary>
    public class VersHistory
    {
        private readonly bool _isLatestTimeLine = true;

        public VersHistory()
        {
        }

        public VersHistory(sal_versicherungenHist source)
        {
            Id = source.key_versicherungshist;
            FkVersicherung = source.fk_versicherung?.key_versicherung ?? 0;
            Von = source.Von;
            Bemerkung = source.Bemerkung;
            _isLatestTimeLine = source.IsLatestTimeLine();
        }

        public int Id { get; set; }
        public int FkVersicherung { get; set; }
        public DateTime Von { get; set; }
        public string Bemerkung { get; set; }

        public bool IsLatestTimeLine() => _isLatestTimeLine;

        public override string ToString() => Von.ToString("dd.MM.yyyy");
    }
}
