using System;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Zeitachse einer Versicherung (Tabelle sal_versicherungenHist): ihre Tabellen (Ansätze, Codes) gelten ab Von
    /// bis zum Beginn der nächsten Zeitachse derselben Versicherung.
    /// </summary>
    [Persistent("sal_versicherungenHist")]
    public class sal_versicherungenHist : XPLiteObject
    {
        public sal_versicherungenHist(Session session) : base(session) { }

        [Key(true)]
        public int key_versicherungshist { get; set; }
        [NonPersistent]
        public int Id => key_versicherungshist;
        [Persistent("fk_versicherung"), Association("versicherung-hist")]
        public sal_versicherungen fk_versicherung { get; set; }
        public DateTime Von { get; set; }
        public string Bemerkung { get; set; }

        [Association("hist-dynahv")]
        public XPCollection<sal_dynahv> sal_dynahv => GetCollection<sal_dynahv>(nameof(sal_dynahv));

        [Association("hist-dynsuva")]
        public XPCollection<sal_dynsuva> sal_dynsuva => GetCollection<sal_dynsuva>(nameof(sal_dynsuva));

        [Association("hist-dynpk")]
        public XPCollection<sal_dynpk> sal_dynpk => GetCollection<sal_dynpk>(nameof(sal_dynpk));

        [Association("hist-dynfak")]
        public XPCollection<sal_dynfak> sal_dynfak => GetCollection<sal_dynfak>(nameof(sal_dynfak));

        /// <summary>
        /// True when no other time line of the same insurance starts later.
        /// </summary>
        public bool IsLatestTimeLine()
        {
            var versicherung = fk_versicherung?.key_versicherung;
            return !new XPQuery<sal_versicherungenHist>(Session).ToList()
                .Any(x => x.fk_versicherung?.key_versicherung == versicherung && x.Von > Von);
        }

        public override string ToString() => Von.ToString("dd.MM.yyyy");
    }
}
