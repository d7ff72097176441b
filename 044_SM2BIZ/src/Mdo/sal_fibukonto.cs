using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Konto des Kontenplans (Sicht 1 der Kontierung) eines Lohnlaufs (Tabelle sal_fibukonto): jeder Lohnlauf hat
    /// seinen eigenen Kontenbaum (fk_parent, endstufe = 1 für die Konten, auf die gebucht wird). kstaktiv / s3aktiv / s4aktiv
    /// sagen, ob eine Buchung auf dem Konto auch auf Kostenstelle / Sicht 3 / Sicht 4 verteilt wird.
    /// </summary>
    [Persistent("sal_fibukonto")]
    public class sal_fibukonto : XPLiteObject, I18nBezeichnungLowerCase
    {
        public struct KontoKey
        {
            [Persistent("key_konto")]
            public int key_konto { get; set; }
            [Persistent("fk_lohnlauf")]
            public int fk_lohnlauf { get; set; }
        }

        public sal_fibukonto(Session session) : base(session) { }

        [Key, Persistent]
        public KontoKey key { get; set; }
        public int? fk_firma { get; set; }
        [Size(50)]
        public string fibukontonr { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public int fk_parent { get; set; }
        public int? endstufe { get; set; }
        public int? kontotyp { get; set; }
        public int? kontoart { get; set; }
        public int? fk_waehrung { get; set; }
        public int? fk_mwst { get; set; }
        public int? kstaktiv { get; set; }
        public string bemerkungen { get; set; }
        public int? s3aktiv { get; set; }
        public int? s4aktiv { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public string bemerkung { get; set; }
        public int? ObbenixID { get; set; }
        public Guid? PelriDorD { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);
    }
}
