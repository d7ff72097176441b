using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die gespeicherten Filter der Auswertungen (sal_filter): Nummer, Name und der Filterausdruck.
    /// </summary>
    public class Filter
    {
        /// <summary>Ein Filter in der Auswahlliste (ohne den Ausdruck).</summary>
        public class FiltersStru
        {
            public int key_filter { get; set; }
            public string filternr { get; set; }
            public string filtername { get; set; }
        }

        /// <summary>Der Filter mit dem Schlüssel, null wenn es ihn nicht gibt.</summary>
        public sal_filter Data(int key)
        {
            return XpoDefault.Session.GetObjectByKey<sal_filter>(key);
        }

        /// <summary>Alle Filter nach Nummer, für die Auswahlliste.</summary>
        public List<FiltersStru> OnlyFilterList()
        {
            return XpoDefault.Session.Query<sal_filter>().ToList().OrderBy(x => x.filternr)
                .Select(x => new FiltersStru { key_filter = x.key_filter, filternr = x.filternr, filtername = x.filtername }).ToList();
        }
    }

    /// <summary>Ein gespeicherter Filter (Tabelle sal_filter).</summary>
    [Persistent("sal_filter")]
    public class sal_filter : XPLiteObject
    {
        public sal_filter(Session session) : base(session) { }

        [Key(true)]
        public int key_filter { get; set; }
        public string filternr { get; set; }
        public string filtername { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string filterproperty { get; set; }
    }
}
