using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// A time line of an insurance (a row of sal_versicherungenHist): valid from Von, with a remark.
    /// Only the latest time line of an insurance may be changed.
    /// </summary>
    public class VersHistory
    {
        private readonly bool _isLatestTimeLine;

        public VersHistory(sal_versicherungenHist source)
        {
            Id = source.key_versicherungshist;
            FkVersicherung = source.fk_versicherung;
            Von = source.Von;
            Bemerkung = source.Bemerkung;
            _isLatestTimeLine = source.IsLatestTimeLine();
        }

        public int Id { get; }
        public int FkVersicherung { get; }
        public DateTime Von { get; }
        public string Bemerkung { get; }

        public bool IsLatestTimeLine() => _isLatestTimeLine;

        public override string ToString() => Von.ToString("dd.MM.yyyy");
    }
}
