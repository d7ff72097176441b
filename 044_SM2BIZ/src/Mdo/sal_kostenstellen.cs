using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Kostenstelle (Sicht 2 der Kontierung) eines Lohnlaufs (Tabelle sal_kostenstellen): jeder Lohnlauf hat
    /// seinen eigenen Baum (fk_parent, endstufe = 1 für die Blätter, auf die gebucht wird).
    /// </summary>
    [Persistent("sal_kostenstellen")]
    public class sal_kostenstellen : XPLiteObject, I18nBezeichnungLowerCase
    {
        /// <summary>Schlüssel einer Kostenstelle oder eines Kostenträgers: Nummer und Lohnlauf.</summary>
        public struct KstKey
        {
            [Persistent("key_kst")]
            public int key_kst { get; set; }
            [Persistent("fk_lohnlauf")]
            public int fk_lohnlauf { get; set; }
        }

        public sal_kostenstellen(Session session) : base(session) { }

        [Key, Persistent]
        public KstKey key { get; set; }
        [Persistent("FK_Firma")]
        public sal_firma FK_Firma { get; set; }
        public int? endstufe { get; set; }
        [Size(50)]
        public string kstnr { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public int fk_parent { get; set; }
        public string bemerkungen { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public int? ObbenixID { get; set; }
        public Guid? PelriDorD { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);
    }
}
