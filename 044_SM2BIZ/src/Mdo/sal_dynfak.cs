using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Zeile der Familienzulagen-Tabelle (Tabelle sal_dynfak) einer Zeitachse einer Familienausgleichskasse:
    /// Zulagenart (Kinder-/Familienzulage), Alters- und Kinderbereich und die Ansätze je Monat, Tag und Stunde.
    /// </summary>
    [Persistent("sal_dynfak")]
    public class sal_dynfak : XPLiteObject, IDynVersicherung, IAutoCommittable
    {
        public sal_dynfak(Session session) : base(session) { }

        [Key(true)]
        public int Key_dynfak { get; set; }
        [Persistent("fk_versichhist"), Association("hist-dynfak")]
        public sal_versicherungenHist fk_versichhist { get; set; }
        [Persistent("fk_familienak")]
        public sal_familienak fk_familienak { get; set; }
        public int Zeile { get; set; }
        public int Zulagenart { get; set; }
        public int? operatorvon { get; set; }
        public int? operatorbis { get; set; }
        public int? vonalter { get; set; }
        public int? bisalter { get; set; }
        public int? vonkinder { get; set; }
        public int? biskinder { get; set; }
        public double? monatsansatz { get; set; }
        public double? tagesansatz { get; set; }
        public double? stundenansatz { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public bool Archived { get; set; }

        /// <summary>Die Zeile als Code (die Tabelle hat keine eigenen Codes).</summary>
        [NonPersistent]
        public string Code => Zeile.ToString();
    }
}
