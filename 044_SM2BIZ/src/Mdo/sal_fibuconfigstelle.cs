using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Kontierung einer Lohnart für eine einzelne Stelle in einem Kontenplan (Tabelle sal_fibuconfigstelle): geht der
    /// Kontierung der Lohnart (sal_fibuconfigloa) vor; leere Konten / Kostenstelle (0) übernehmen die der Lohnart.
    /// </summary>
    [Persistent("sal_fibuconfigstelle")]
    public class sal_fibuconfigstelle : XPLiteObject
    {
        public struct ConfigStelleKey
        {
            [Persistent("fk_config")]
            public int fk_config { get; set; }
            [Persistent("fk_stelle")]
            public int fk_stelle { get; set; }
            [Persistent("fk_loa")]
            public int fk_loa { get; set; }
        }

        public sal_fibuconfigstelle(Session session) : base(session) { }

        [Key, Persistent]
        public ConfigStelleKey key { get; set; }
        public int? fk_fibusoll { get; set; }
        public int? fk_fibuhaben { get; set; }
        public int fk_kst { get; set; }
    }

    /// <summary>
    /// Die Kontierung einer Lohnart für einen Organisationscode (individueller Buchungskreis) in einem Kontenplan
    /// (Tabelle sal_fibuconfigorganisation): gilt für die Stellen mit diesem Code, vor der Kontierung der Lohnart.
    /// </summary>
    [Persistent("sal_fibuconfigorganisation")]
    public class sal_fibuconfigorganisation : XPLiteObject
    {
        public struct ConfigOrgKey
        {
            [Persistent("fk_config")]
            public int fk_config { get; set; }
            [Persistent("fk_orgcode")]
            public int fk_orgcode { get; set; }
            [Persistent("fk_loa")]
            public int fk_loa { get; set; }
        }

        public sal_fibuconfigorganisation(Session session) : base(session) { }

        [Key, Persistent]
        public ConfigOrgKey key { get; set; }
        public int? fk_fibusoll { get; set; }
        public int? fk_fibuhaben { get; set; }
        public int fk_kst { get; set; }
    }
}
