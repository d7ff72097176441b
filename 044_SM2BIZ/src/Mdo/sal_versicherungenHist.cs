using System;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A time line of an insurance (table sal_versicherungenHist): its tables are valid from Von.
    /// </summary>
    [Persistent("sal_versicherungenHist")]
    public class sal_versicherungenHist : XPLiteObject
    {
        public sal_versicherungenHist(Session session) : base(session) { }

        [Key(true)]
        public int key_versicherungshist { get; set; }
        [NonPersistent]
        public int Id => key_versicherungshist;
        public int fk_versicherung { get; set; }
        public DateTime Von { get; set; }
        public string Bemerkung { get; set; }

        /// <summary>
        /// True when no other time line of the same insurance starts later.
        /// </summary>
        public bool IsLatestTimeLine()
        {
            return !new XPQuery<sal_versicherungenHist>(Session)
                .Any(x => x.fk_versicherung == fk_versicherung && x.Von > Von);
        }

        public override string ToString() => Von.ToString("dd.MM.yyyy");
    }
}
